using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientReport")]
    public class ReqClientReportEntity
    {
        [Key]
        public string ReqClientReportId { get; set; }
    }
}
