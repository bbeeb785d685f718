/*
 * Maps one row of the OrderPurchase table, which ties an order, an order line and an order bag to
 * a purchase from a factory for a customer. Each row also records the gold type item, the count
 * and weight bought, a nullable purchase state and the creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderPurchase")]
    public class OrderPurchaseEntity
    {
        /// <summary>
        /// [Key] makes this string the primary key. Nothing here generates it, so the caller must
        /// give each row a distinct value before saving.
        /// </summary>
        [Key]
        public string OrderPurchaseId { get; set; }
        public string PurchaseId { get; set; }
        public string OrderId { get; set; }
        public string OrderEntryId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        /// <summary>
        /// Both Nums and Weight are nullable, so sums over purchases have to decide how to treat a
        /// missing count or weight.
        /// </summary>
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        /// <summary>
        /// 采购状态：0 采购中 1 已到货（可退） 2 已退回
        /// </summary>
        public int? PurchaseState { get; set; }
        public string OrderBagId { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
