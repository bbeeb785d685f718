/*
 * Caller request that identifies a single order by OrderId.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientOrderEntity : WcfBaseEntity
    {
        public string OrderId { get; set; }
    }
}
