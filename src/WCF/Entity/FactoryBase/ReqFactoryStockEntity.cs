using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryStock")]
    public class ReqFactoryStockEntity
    {
        [Key]
        public string ReqFactoryStockId { get; set; }
        public string FactoryId { get; set; }
        [NotMapped]
        public List<TemProductStockEntity> StockList { get; set; }
    }
}
