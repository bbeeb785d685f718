using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TemProductStock")]
    public class TemProductStockEntity
    {
        [Key]
        public string TemProductStockId { get; set; }
    }
}
