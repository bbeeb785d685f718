/*
 * Caller request that adds a single OrderState string to the inherited caller ids.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientCountWeightOrderEntity : WcfBaseEntity
    {
        public string OrderState { get; set; }
    }
}
