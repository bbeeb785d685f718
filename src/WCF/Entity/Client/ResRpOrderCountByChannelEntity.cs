using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpOrderCountByChannel")]
    public class ResRpOrderCountByChannelEntity
    {
        [Key]
        public string ResRpOrderCountByChannelId { get; set; }
    }
}
