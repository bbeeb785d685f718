/*
 * Product list filters; StockService.ClientStock fills only CustomerId and FactoryId, leaving
 * Device, ChannelId, CategoryId, GoldTypeItemId, TagItemId and KeyWord null.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetProductListEntity : WcfBaseEntity
    {
        public int? Device { get; set; }
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        public string TagItemId { get; set; }
        public string KeyWord { get; set; }
    }
}
