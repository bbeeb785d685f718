using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    [Table("ReqClientGetListCustomer")]
    public class ReqClientGetListCustomerEntity
    {
        [Key]
        public string ReqClientGetListCustomerId { get; set; }
    }
}
