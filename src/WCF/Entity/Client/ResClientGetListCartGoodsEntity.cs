/*
 * Result row pairing a ProductId with a nullable Nums value.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResClientGetListCartGoodsEntity
    {
        public string ProductId { get; set; }
        public int? Nums { get; set; }
    }
}
