using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Common
{
    [Table("ReqPrintTemplate")]
    public class ReqPrintTemplateEntity
    {
        [Key]
        public string ReqPrintTemplateId { get; set; }
    }
}
