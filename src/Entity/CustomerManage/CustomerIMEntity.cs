/*
 * Maps CustomerIM, an IMAccount string stored for a CustomerId under its own key, which the caller
 * sets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerIM")]
    public class CustomerIMEntity
    {
        [Key]
        public string CustomerIMId { get; set; }
        public string CustomerId { get; set; }
        public string IMAccount { get; set; }
    }
}
