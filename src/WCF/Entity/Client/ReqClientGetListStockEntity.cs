/*
 * Client stock listing input for StockService: null or empty string filters are skipped, and Page
 * with Rows become the Pagination.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetListStockEntity : WcfBaseEntity
    {
        public string FactoryId { get; set; }
        public string Barcode { get; set; }
        public string GoldTypeItemId { get; set; }
        public string MainStoneId { get; set; }
        public string Size { get; set; }
        public int Page { get; set; }
        public int Rows { get; set; }
    }
}
