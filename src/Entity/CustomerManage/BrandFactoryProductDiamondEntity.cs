using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("BrandFactoryProductDiamond")]
    public class BrandFactoryProductDiamondEntity
    {
        [Key]
        public string BrandFactoryProductDiamondId { get; set; }
        public string BrandId { get; set; }
        public string FactoryId { get; set; }
    }
}
