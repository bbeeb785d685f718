/*
 * Count row keyed by a nullable PurchaseState, with Count and nullable Nums.
 */
namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class ResGetCountChooseEntity
    {
        public int? PurchaseState { get; set; }
        public int Count { get; set; }
        public int? Nums { get; set; }
    }
}
