using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResClientCountOrderGoldTypeItem")]
    public class ResClientCountOrderGoldTypeItemEntity
    {
        [Key]
        public string ResClientCountOrderGoldTypeItemId { get; set; }
    }
}
