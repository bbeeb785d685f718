/*
 * Result row per order: OrderId and OrderCode with nullable Nums and decimal Weight.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResClientCountWeightOrderEntity
    {
        public string OrderId { get; set; }
        public string OrderCode { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
    }
}
