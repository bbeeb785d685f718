using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("ProductMain")]
    public class ProductMainEntity
    {
        [Key]
        public string ProductMainId { get; set; }
    }
}
