using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CommonManage
{
    [Table("PrintTemplate")]
    public class PrintTemplateEntity
    {
        [Key]
        public string PrintTemplateId { get; set; }
    }
}
