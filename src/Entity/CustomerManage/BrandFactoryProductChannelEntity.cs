/*
 * Maps BrandFactoryProductChannel, which is tied to a brand and a factory through plain BrandId
 * and FactoryId strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandFactoryProductChannel")]
    public class BrandFactoryProductChannelEntity
    {
        [Key]
        public string BrandFactoryProductChannelId { get; set; }
        public string BrandId { get; set; }
        public string FactoryId { get; set; }
    }
}
