/*
 * Input to GetGroupSubtotalsA; an empty ProductMainId subtotals every visible product.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetStockSubtotals : WcfBaseEntity
    {
        public string FactoryId { get; set; }
        public string ProductMainId { get; set; }
    }
}
