/*
 * Maps CustomerOpenTime, whose only columns are its key and CustomerId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerOpenTime")]
    public class CustomerOpenTimeEntity
    {
        [Key]
        public string CustomerOpenTimeId { get; set; }
        public string CustomerId { get; set; }
    }
}
