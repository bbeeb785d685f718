/*
 * Has no [Table], so it is not mapped; a joined row of factory contact, factory and channel ids
 * and names, with a nullable Discount.
 */
namespace ObmeVex.Application.Entity.CustomerManage
{
    /// <summary>
    /// 工厂联系的渠道报价行
    /// </summary>
    public class FactoryContactChannel
    {
        public string FactoryContactId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string FactoryName { get; set; }
        public string ChannelId { get; set; }
        public string ChannelName { get; set; }
        public decimal? Discount { get; set; }
    }
}
