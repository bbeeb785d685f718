/*
 * Maps CustomerGroup, a FullName under a CustomerId, keyed by a string id that the caller sets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerGroup")]
    public class CustomerGroupEntity
    {
        [Key]
        public string CustomerGroupId { get; set; }
        public string CustomerId { get; set; }
        public string FullName { get; set; }
    }
}
