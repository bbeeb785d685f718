/*
 * Factory product list filters: FactoryId, ChannelId, CategoryId, GoldTypeItemId, a nullable
 * ShelfState and KeyWord; it does not inherit caller ids.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryGetProductListEntity
    {
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        public int? ShelfState { get; set; }
        public string KeyWord { get; set; }
    }
}
