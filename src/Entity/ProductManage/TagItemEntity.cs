/*
 * Maps the TagItem table, where each row is one named item under a Tag, linked through TagId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TagItem")]
    public class TagItemEntity
    {
        [Key]
        public string TagItemId { get; set; }
        public string TagId { get; set; }
        public string ItemName { get; set; }
    }
}
