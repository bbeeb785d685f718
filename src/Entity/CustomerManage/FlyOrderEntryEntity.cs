/*
 * Has no [Table], so it is not mapped and Repository cannot query it as a set. It combines order
 * entry fields with the order's OrderCode and a PurchaseNums count, and OrderState is text here.
 */
using System;

namespace ObmeVex.Application.Entity.CustomerManage
{
    public class FlyOrderEntryEntity
    {
        public string OrderEntryId { get; set; }
        public string OrderId { get; set; }
        public string OrderCode { get; set; }
        public string CustomerId { get; set; }
        public string ProductId { get; set; }
        public string GoldTypeItemId { get; set; }
        public string FactoryId { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        public string OrderState { get; set; }
        public int? PurchaseNums { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
