using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderBag")]
    public class OrderBagEntity
    {
        [Key]
        public string OrderBagId { get; set; }
    }
}
