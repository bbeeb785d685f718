/*
 * Maps the ProductChannel table of channel names, each scoped to one factory through FactoryId and
 * keyed by its own string id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductChannel")]
    public class ProductChannelEntity
    {
        [Key]
        public string ProductChannelId { get; set; }
        public string ChannelName { get; set; }
        public string FactoryId { get; set; }
    }
}
