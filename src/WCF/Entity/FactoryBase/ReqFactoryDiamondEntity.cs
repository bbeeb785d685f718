using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryDiamond")]
    public class ReqFactoryDiamondEntity
    {
        [Key]
        public string ReqFactoryDiamondId { get; set; }
    }
}
