using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("FactoryOrderPurchase")]
    public class FactoryOrderPurchaseEntity
    {
        [Key]
        public string FactoryOrderPurchaseId { get; set; }
    }
}
