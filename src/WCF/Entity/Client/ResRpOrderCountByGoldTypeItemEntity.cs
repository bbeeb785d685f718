/*
 * Report row per GoldTypeItemId with OrderCount, nullable Nums and nullable decimal Weight,
 * matching ResClientCountOrderGoldTypeItemEntity.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResRpOrderCountByGoldTypeItemEntity
    {
        public string GoldTypeItemId { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
    }
}
