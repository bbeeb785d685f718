/*
 * Maps the ProductCategory table of category names, each scoped to one factory through FactoryId
 * and keyed by its own string id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductCategory")]
    public class ProductCategoryEntity
    {
        [Key]
        public string ProductCategoryId { get; set; }
        public string FactoryId { get; set; }
        public string CategoryName { get; set; }
    }
}
