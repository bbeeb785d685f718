/*
 * Maps CustomerRate, a nullable decimal Rate stored for a CustomerId; Update skips a null Rate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerRate")]
    public class CustomerRateEntity
    {
        [Key]
        public string CustomerRateId { get; set; }
        public string CustomerId { get; set; }
        public decimal? Rate { get; set; }
    }
}
