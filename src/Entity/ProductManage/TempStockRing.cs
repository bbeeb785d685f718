/*
 * Unmapped count of stock per product and size for a factory.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class TempStockRing
    {
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        public string Size { get; set; }
        public int Num { get; set; }
    }
}
