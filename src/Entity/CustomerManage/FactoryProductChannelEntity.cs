using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductChannel")]
    public class FactoryProductChannelEntity
    {
        [Key]
        public string FactoryProductChannelId { get; set; }
    }
}
