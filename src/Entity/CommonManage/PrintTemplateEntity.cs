/*
 * Maps PrintTemplate rows per CustomerId; PrintType is a nullable int, so Update cannot clear it
 * back to null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("PrintTemplate")]
    public class PrintTemplateEntity
    {
        [Key]
        public string PrintTemplateId { get; set; }
        public string CustomerId { get; set; }
        public string FullName { get; set; }
        public int? PrintType { get; set; }
    }
}
