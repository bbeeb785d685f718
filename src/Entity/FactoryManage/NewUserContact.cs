/*
 * Unmapped pair of a user contact id and its user name.
 */
namespace ObmeVex.Application.Entity.FactoryManage
{
    public class NewUserContact
    {
        public string UserContactId { get; set; }
        public string UserName { get; set; }
    }
}
