/*
 * Maps CustomerAuthorize rows, which carry a CustomerGroupId beside the key; Update can rewrite
 * only that one column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerAuthorize")]
    public class CustomerAuthorizeEntity
    {
        [Key]
        public string CustomerAuthorizeId { get; set; }
        public string CustomerGroupId { get; set; }
    }
}
