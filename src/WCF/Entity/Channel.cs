/*
 * Plain data holder: ChannelId, an OrderCount and a nullable Nums.
 */
namespace ObmeVex.Application.WCF.Entity
{
    public class Channel
    {
        public string ChannelId { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
    }
}
