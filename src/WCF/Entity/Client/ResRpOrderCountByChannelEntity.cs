/*
 * Result row per ChannelId with OrderCount and nullable Nums, shaped like Channel.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResRpOrderCountByChannelEntity
    {
        public string ChannelId { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
    }
}
