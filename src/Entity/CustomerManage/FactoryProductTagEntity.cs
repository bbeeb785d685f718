/*
 * Maps FactoryProductTag, which ties a TagItemId to a customer and factory; all the ids are plain
 * strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductTag")]
    public class FactoryProductTagEntity
    {
        [Key]
        public string FactoryProductTagId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string TagItemId { get; set; }
    }
}
