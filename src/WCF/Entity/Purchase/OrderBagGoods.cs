/*
 * Row per GoldTypeItemId with nullable Nums and decimal Weight.
 */
namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class OrderBagGoods
    {
        public string GoldTypeItemId { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
    }
}
