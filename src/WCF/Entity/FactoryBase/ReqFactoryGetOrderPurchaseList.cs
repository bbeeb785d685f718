/*
 * Caller request with a FactoryId and a nullable State.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryGetOrderPurchaseList : WcfBaseEntity
    {
        public string FactoryId { get; set; }
        public int? State { get; set; }
    }
}
