using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("StockAddress")]
    public class StockAddressEntity
    {
        [Key]
        public string StockAddressId { get; set; }
    }
}
