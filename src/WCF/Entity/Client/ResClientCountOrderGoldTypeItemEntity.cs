/*
 * Result row per GoldTypeItemId: an OrderCount plus nullable Nums and decimal Weight totals.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResClientCountOrderGoldTypeItemEntity
    {
        public string GoldTypeItemId { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
    }
}
