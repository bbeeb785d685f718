using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientOrder")]
    public class ReqClientOrderEntity
    {
        [Key]
        public string ReqClientOrderId { get; set; }
    }
}
