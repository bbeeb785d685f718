/*
 * Input to TemProductStockService.Save: StockList replaces the staged stock rows of that
 * FactoryId.
 */
using System.Collections.Generic;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryStockEntity
    {
        public string FactoryId { get; set; }
        public List<TemProductStockEntity> StockList { get; set; }
    }
}
