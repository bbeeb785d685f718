/*
 * Maps the OrderPurchaseEntry table, whose rows belong to a FactoryOrderPurchase header through
 * FactoryOrderPurchaseId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("OrderPurchaseEntry")]
    public class OrderPurchaseEntryEntity
    {
        [Key]
        public string OrderPurchaseEntryId { get; set; }
        public string FactoryOrderPurchaseId { get; set; }
    }
}
