/*
 * Maps the FactoryOrderPurchase table, a purchase header between a factory and a customer, with a
 * nullable state and a creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.FactoryManage
{
    [Table("FactoryOrderPurchase")]
    public class FactoryOrderPurchaseEntity
    {
        /// <summary>
        /// OrderPurchaseEntryEntity rows refer back to this key through their
        /// FactoryOrderPurchaseId.
        /// </summary>
        [Key]
        public string FactoryOrderPurchaseId { get; set; }
        public string FactoryId { get; set; }
        public string CustomerId { get; set; }
        public int? State { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
