/*
 * Report row pairing a ProductId with nullable Nums.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResRpProductCountEntity
    {
        public string ProductId { get; set; }
        public int? Nums { get; set; }
    }
}
