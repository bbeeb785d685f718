using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListOrder")]
    public class ReqClientGetListOrderEntity
    {
        [Key]
        public string ReqClientGetListOrderId { get; set; }
    }
}
