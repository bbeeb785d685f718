/*
 * Maps the ProductTagItem table, where each row is one named item under a ProductTag, linked
 * through ProductTagId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductTagItem")]
    public class ProductTagItemEntity
    {
        [Key]
        public string ProductTagItemId { get; set; }
        public string ProductTagId { get; set; }
        public string TagItemName { get; set; }
    }
}
