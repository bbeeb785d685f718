/*
 * Holds the StockList that StockService.BatchUpdate updates in one transaction.
 */
using System.Collections.Generic;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryEditListStockEntity
    {
        public List<StockEntity> StockList { get; set; }
    }
}
