/*
 * Result row carrying a UserContactId, UserName, UserPassword and Secretkey as plain strings.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryUser
{
    public class ResFactoryGetListUserFastLoginEntity
    {
        public string UserContactId { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public string Secretkey { get; set; }
    }
}
