/*
 * Maps OrderExpressEntry, which links an OrderExpressId to an OrderEntryId as plain strings under
 * its own key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderExpressEntry")]
    public class OrderExpressEntryEntity
    {
        [Key]
        public string OrderExpressEntryId { get; set; }
        public string OrderExpressId { get; set; }
        public string OrderEntryId { get; set; }
    }
}
