using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("Product_Spec")]
    public class Product_SpecEntity
    {
        [Key]
        public string SpecId { get; set; }
    }
}
