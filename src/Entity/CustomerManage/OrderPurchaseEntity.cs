using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderPurchase")]
    public class OrderPurchaseEntity
    {
        [Key]
        public string OrderPurchaseId { get; set; }
    }
}
