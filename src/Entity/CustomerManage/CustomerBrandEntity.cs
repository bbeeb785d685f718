/*
 * Maps CustomerBrand, a BrandName per CustomerId; the caller must set the string key before
 * Insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerBrand")]
    public class CustomerBrandEntity
    {
        [Key]
        public string CustomerBrandId { get; set; }
        public string BrandName { get; set; }
        public string CustomerId { get; set; }
    }
}
