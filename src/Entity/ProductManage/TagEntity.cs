/*
 * Maps the Tag table, which holds only a string key and a tag name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("Tag")]
    public class TagEntity
    {
        [Key]
        public string TagId { get; set; }
        public string TagName { get; set; }
    }
}
