using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientAddress")]
    public class ReqClientAddressEntity
    {
        [Key]
        public string ReqClientAddressId { get; set; }
    }
}
