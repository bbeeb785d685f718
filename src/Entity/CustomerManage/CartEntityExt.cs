/*
 * Not mapped; holds a per-product Count, with Nums and Weight that may be null.
 */
namespace ObmeVex.Application.Entity.CustomerManage
{
    public class CartEntityExt
    {
        public string ProductId { get; set; }
        public int Count { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
    }
}
