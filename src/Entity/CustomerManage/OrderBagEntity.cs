/*
 * Maps OrderBag, a bag of Nums and Weight tied to an OrderId, CustomerId and FactoryId, with a
 * remark and date. Every column except the key is nullable, so Update writes only the fields that
 * are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderBag")]
    public class OrderBagEntity
    {
        [Key]
        public string OrderBagId { get; set; }
        public string OrderId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        /// <summary>
        /// 1 货品袋 2 退回袋
        /// </summary>
        public int? BagType { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        public string Remark { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
