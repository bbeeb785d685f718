using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Common
{
    [Table("ReqGetListPrintTemplate")]
    public class ReqGetListPrintTemplateEntity
    {
        [Key]
        public string ReqGetListPrintTemplateId { get; set; }
    }
}
