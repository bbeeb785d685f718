/*
 * Maps OrderEntry rows tied to an OrderId, each with product, barcode, gold type, channel and
 * factory, plus Nums, Weight and EnterprisePrice. Each row keeps its own OrderState and
 * CreateDate, separate from the order's.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderEntry")]
    public class OrderEntryEntity
    {
        [Key]
        public string OrderEntryId { get; set; }
        public string OrderId { get; set; }
        public string CustomerId { get; set; }
        public string ProductId { get; set; }
        public string Barcode { get; set; }
        public string GoldTypeItemId { get; set; }
        public string ChannelId { get; set; }
        public string FactoryId { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        public decimal? EnterprisePrice { get; set; }
        public string OrderState { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
