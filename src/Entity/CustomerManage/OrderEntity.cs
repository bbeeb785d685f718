/*
 * Maps the Order table, whose name is an SQL keyword, so raw SQL passed through ExecuteBySql or
 * FindTable must quote it. OrderState is text, while OrderType is a nullable int.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Order")]
    public class OrderEntity
    {
        [Key]
        public string OrderId { get; set; }
        public string OrderCode { get; set; }
        public string CustomerId { get; set; }
        public string UserId { get; set; }
        public int? OrderType { get; set; }
        public string OrderState { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 已收金额
        /// </summary>
        [NotMapped]
        public decimal? ReceivedAmount { get; set; }
        /// <summary>
        /// 欠款金额
        /// </summary>
        [NotMapped]
        public decimal? OweAmount { get; set; }
    }
}
