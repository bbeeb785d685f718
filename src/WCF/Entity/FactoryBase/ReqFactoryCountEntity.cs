/*
 * Factory request holding only a FactoryId, with no caller ids.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryCountEntity
    {
        public string FactoryId { get; set; }
    }
}
