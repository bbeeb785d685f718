using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Purchase
{
    [Table("ReqGetPurchase")]
    public class ReqGetPurchaseEntity
    {
        [Key]
        public string ReqGetPurchaseId { get; set; }
    }
}
