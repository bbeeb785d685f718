/*
 * Has no [Table], so it is not mapped; a cart line with product, barcode, count, weight, price and
 * Amount, with every numeric field nullable.
 */
namespace ObmeVex.Application.Entity.CustomerManage
{
    public class FlyCartEntity
    {
        public string CartId { get; set; }
        public string ProductId { get; set; }
        public string Barcode { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Price { get; set; }
        public decimal? Amount { get; set; }
    }
}
