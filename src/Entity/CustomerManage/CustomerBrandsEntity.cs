/*
 * Maps CustomerBrands, one row for each CustomerId and CustomerBrandId pair it is given;
 * duplicates are not prevented here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("CustomerBrands")]
    public class CustomerBrandsEntity
    {
        [Key]
        public string CustomerBrandsId { get; set; }
        public string CustomerId { get; set; }
        public string CustomerBrandId { get; set; }
    }
}
