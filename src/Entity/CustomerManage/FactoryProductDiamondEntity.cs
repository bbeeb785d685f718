using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryProductDiamond")]
    public class FactoryProductDiamondEntity
    {
        [Key]
        public string FactoryProductDiamondId { get; set; }
    }
}
