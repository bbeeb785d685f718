using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientCountWeightOrder")]
    public class ReqClientCountWeightOrderEntity
    {
        [Key]
        public string ReqClientCountWeightOrderId { get; set; }
    }
}
