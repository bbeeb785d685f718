/*
 * Unmapped subtotal row for each gold type item, holding a count, a weight and a price.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class SubtotalsSearch
    {
        public string GoldTypeItemId { get; set; }
        public int Num { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Price { get; set; }
    }
}
