/*
 * Maps the Receivable table, with one row per amount owed by a customer on an order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Receivable")]
    public class ReceivableEntity
    {
        [Key]
        public string ReceivableId { get; set; }
        public string OrderId { get; set; }
        public string CustomerId { get; set; }
        /// <summary>
        /// A null Amount is not the same as zero in sums.
        /// </summary>
        public decimal? Amount { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
