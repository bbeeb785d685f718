/*
 * Maps Invoice, an InvoiceTitle stored for a CustomerId under a string key that the caller sets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Invoice")]
    public class InvoiceEntity
    {
        [Key]
        public string InvoiceId { get; set; }
        public string CustomerId { get; set; }
        public string InvoiceTitle { get; set; }
    }
}
