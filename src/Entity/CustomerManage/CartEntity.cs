using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Cart")]
    public class CartEntity
    {
        [Key]
        public string CartId { get; set; }
    }
}
