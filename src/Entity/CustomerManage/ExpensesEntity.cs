/*
 * Maps Expenses, each with an optional Amount and CreateDate under a CustomerId; paged lists can
 * sort by either one through sidx.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Expenses")]
    public class ExpensesEntity
    {
        [Key]
        public string ExpensesId { get; set; }
        public string CustomerId { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
