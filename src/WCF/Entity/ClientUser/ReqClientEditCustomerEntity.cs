using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    [Table("ReqClientEditCustomer")]
    public class ReqClientEditCustomerEntity
    {
        [Key]
        public string ReqClientEditCustomerId { get; set; }
    }
}
