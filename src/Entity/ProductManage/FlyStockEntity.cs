/*
 * Unmapped, flattened stock row that joins Stock fields to the product's number and name. Weight
 * and Price stay nullable, while Num is a plain int.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class FlyStockEntity
    {
        public string StockId { get; set; }
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        public string GoodsNo { get; set; }
        public string ProductName { get; set; }
        public string Barcode { get; set; }
        public string GoldTypeItemId { get; set; }
        public string MainStoneId { get; set; }
        public string Size { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// This is not nullable, so a row built without a count reads 0.
        /// </summary>
        public int Num { get; set; }
    }
}
