/*
 * Factory stock filters for StockService.GetPageList; FactoryId is always matched, the other
 * fields only when set.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryGetListStockEntity
    {
        public string FactoryId { get; set; }
        public string ProductMainId { get; set; }
        public string Barcode { get; set; }
        public int? StockType { get; set; }
    }
}
