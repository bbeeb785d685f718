/*
 * Filters and paging for StockService's per-product stock calls; empty filter strings match every
 * row.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetListKTStockEntity : WcfBaseEntity
    {
        public string ProductMainId { get; set; }
        public string GoldTypeItemId { get; set; }
        public int Page { get; set; }
        public int Rows { get; set; }
    }
}
