/*
 * Maps the ProductTag table of tag names for each factory. ProductTagItem rows hold the items
 * listed under each tag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("ProductTag")]
    public class ProductTagEntity
    {
        [Key]
        public string ProductTagId { get; set; }
        public string FactoryId { get; set; }
        public string TagName { get; set; }
    }
}
