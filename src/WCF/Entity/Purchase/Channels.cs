/*
 * Same shape as Channel: ChannelId, OrderCount and nullable Nums.
 */
namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class Channels
    {
        public string ChannelId { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
    }
}
