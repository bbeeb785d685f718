/*
 * Maps OrderExpress, an ExpressNo stored for an OrderId; nothing here limits how many rows one
 * order can have.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("OrderExpress")]
    public class OrderExpressEntity
    {
        [Key]
        public string OrderExpressId { get; set; }
        public string OrderId { get; set; }
        public string ExpressNo { get; set; }
    }
}
