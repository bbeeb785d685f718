using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditProductGoodsSpec")]
    public class ReqFactoryEditProductGoodsSpecEntity
    {
        [Key]
        public string ReqFactoryEditProductGoodsSpecId { get; set; }
    }
}
