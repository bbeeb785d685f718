using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryDiamond")]
    public class ReqFactoryDiamondEntity
    {
        [Key]
        public string ReqFactoryDiamondId { get; set; }
        public string FactoryId { get; set; }
        [NotMapped]
        public List<TemDiamondEntity> DiamondList { get; set; }
    }
}
