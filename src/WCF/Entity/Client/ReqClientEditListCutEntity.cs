using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientEditListCut")]
    public class ReqClientEditListCutEntity
    {
        [Key]
        public string ReqClientEditListCutId { get; set; }
    }
}
