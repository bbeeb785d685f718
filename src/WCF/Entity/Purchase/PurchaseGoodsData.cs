/*
 * Like OrderBagGoods, keyed by GoldTypeItemId with Nums and Weight, plus a nullable PurchaseNums.
 */
namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class PurchaseGoodsData
    {
        public string GoldTypeItemId { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        public int? PurchaseNums { get; set; }
    }
}
