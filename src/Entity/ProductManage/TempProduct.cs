/*
 * Unmapped row giving a product's factory, channel, category and gold type item.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class TempProduct
    {
        public string ProductMainId { get; set; }
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
    }
}
