/*
 * Maps CustomerRemark, free RemarkContent text for a CustomerId; Update cannot clear it, since
 * null fields are skipped.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerRemark")]
    public class CustomerRemarkEntity
    {
        [Key]
        public string CustomerRemarkId { get; set; }
        public string CustomerId { get; set; }
        public string RemarkContent { get; set; }
    }
}
