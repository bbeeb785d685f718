/*
 * Maps FactoryProductCategory, which names a CategoryId for a customer and factory pair; all three
 * are plain strings with no declared relations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductCategory")]
    public class FactoryProductCategoryEntity
    {
        [Key]
        public string FactoryProductCategoryId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string CategoryId { get; set; }
    }
}
