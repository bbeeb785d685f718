/*
 * Unmapped count of stock per product and main stone for a factory.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class TempStockInlay2
    {
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        public string MainStoneId { get; set; }
        public int Num { get; set; }
    }
}
