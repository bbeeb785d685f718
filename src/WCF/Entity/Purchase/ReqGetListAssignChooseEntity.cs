using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    [Table("ReqGetListAssignChoose")]
    public class ReqGetListAssignChooseEntity
    {
        [Key]
        public string ReqGetListAssignChooseId { get; set; }
    }
}
