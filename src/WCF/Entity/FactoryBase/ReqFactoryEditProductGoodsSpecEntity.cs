using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditProductGoodsSpec")]
    public class ReqFactoryEditProductGoodsSpecEntity
    {
        [Key]
        public string ReqFactoryEditProductGoodsSpecId { get; set; }
        [NotMapped]
        public List<GoodsSpecEntity> GoodsSpecList { get; set; }
    }
}
