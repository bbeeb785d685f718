using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    [Table("ReqClientGetListCustomerGroup")]
    public class ReqClientGetListCustomerGroupEntity
    {
        [Key]
        public string ReqClientGetListCustomerGroupId { get; set; }
    }
}
