/*
 * Maps CustomerBrandChannel; CustomerBrandId is a plain string with no declared foreign key or
 * navigation, so EF never cascades deletes to these rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerBrandChannel")]
    public class CustomerBrandChannelEntity
    {
        [Key]
        public string CustomerBrandChannelId { get; set; }
        public string CustomerBrandId { get; set; }
    }
}
