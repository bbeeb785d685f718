/*
 * Maps FactoryProductChannel, a nullable Discount for one ChannelId under a CustomerId and
 * FactoryId, keyed by a string that the caller sets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductChannel")]
    public class FactoryProductChannelEntity
    {
        [Key]
        public string FactoryProductChannelId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string ChannelId { get; set; }
        public decimal? Discount { get; set; }
    }
}
