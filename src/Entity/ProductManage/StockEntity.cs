using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("Stock")]
    public class StockEntity
    {
        [Key]
        public string StockId { get; set; }
    }
}
