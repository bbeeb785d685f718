/*
 * Unmapped pair of a channel id and an integer count.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class Classification
    {
        public string ChannelId { get; set; }
        public int Num { get; set; }
    }
}
