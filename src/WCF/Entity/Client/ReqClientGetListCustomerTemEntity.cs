using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListCustomerTem")]
    public class ReqClientGetListCustomerTemEntity
    {
        [Key]
        public string ReqClientGetListCustomerTemId { get; set; }
    }
}
