using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    [Table("ReqClientEditListCustomerRate")]
    public class ReqClientEditListCustomerRateEntity
    {
        [Key]
        public string ReqClientEditListCustomerRateId { get; set; }
    }
}
