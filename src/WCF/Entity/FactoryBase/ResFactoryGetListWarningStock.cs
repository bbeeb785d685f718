/*
 * Row per product with ids, GoodsNo, ProductName, a nullable WarningNum and an integer StockNum;
 * no logic here compares them.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ResFactoryGetListWarningStock
    {
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        public string GoodsNo { get; set; }
        public string ProductName { get; set; }
        public int? WarningNum { get; set; }
        public int StockNum { get; set; }
    }
}
