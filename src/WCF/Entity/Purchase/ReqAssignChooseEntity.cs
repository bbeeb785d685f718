using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    [Table("ReqAssignChoose")]
    public class ReqAssignChooseEntity
    {
        [Key]
        public string ReqAssignChooseId { get; set; }
    }
}
