using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResRpOrderCountByGoldTypeItem")]
    public class ResRpOrderCountByGoldTypeItemEntity
    {
        [Key]
        public string ResRpOrderCountByGoldTypeItemId { get; set; }
    }
}
