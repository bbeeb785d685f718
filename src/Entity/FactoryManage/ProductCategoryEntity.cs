using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductCategory")]
    public class ProductCategoryEntity
    {
        [Key]
        public string ProductCategoryId { get; set; }
    }
}
