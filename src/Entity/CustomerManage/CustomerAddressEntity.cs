/*
 * Maps CustomerAddress, which holds only its key and a CustomerId, so Update can change nothing
 * except CustomerId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerAddress")]
    public class CustomerAddressEntity
    {
        [Key]
        public string CustomerAddressId { get; set; }
        public string CustomerId { get; set; }
    }
}
