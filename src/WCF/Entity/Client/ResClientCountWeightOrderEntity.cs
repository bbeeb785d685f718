using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ResClientCountWeightOrder")]
    public class ResClientCountWeightOrderEntity
    {
        [Key]
        public string ResClientCountWeightOrderId { get; set; }
    }
}
