/*
 * Maps CashBalance, with one nullable Balance per row for a CustomerId; no uniqueness per customer
 * is declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CashBalance")]
    public class CashBalanceEntity
    {
        [Key]
        public string CashBalanceId { get; set; }
        public string CustomerId { get; set; }
        public decimal? Balance { get; set; }
    }
}
