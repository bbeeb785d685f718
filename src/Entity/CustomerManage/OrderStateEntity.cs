using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderState")]
    public class OrderStateEntity
    {
        [Key]
        public string OrderStateId { get; set; }
    }
}
