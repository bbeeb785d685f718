using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Order")]
    public class OrderEntity
    {
        [Key]
        public string OrderId { get; set; }
    }
}
