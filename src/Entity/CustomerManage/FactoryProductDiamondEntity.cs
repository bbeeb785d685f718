/*
 * Maps FactoryProductDiamond, one nullable Discount for a customer and factory, with no further
 * item column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductDiamond")]
    public class FactoryProductDiamondEntity
    {
        [Key]
        public string FactoryProductDiamondId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public decimal? Discount { get; set; }
    }
}
