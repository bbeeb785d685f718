using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditListStock")]
    public class ReqFactoryEditListStockEntity
    {
        [Key]
        public string ReqFactoryEditListStockId { get; set; }
        [NotMapped]
        public List<StockEntity> StockList { get; set; }
    }
}
