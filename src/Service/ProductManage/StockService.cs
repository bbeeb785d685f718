using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Data;

namespace ObmeVex.Application.Service.ProductManage
{
    public class StockService : BaseService<StockEntity>, IStockService
    {
        public IEnumerable<StockEntity> GetPageList(Pagination pagination, ReqFactoryGetListStockEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyStockEntity> GetPageList(ReqClientGetListKTStockEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyStockEntity> GetPageList(ReqClientGetListStockEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyStockEntity> GetListKTGroupBy(ReqClientGetListKTStockEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<StockEntity> GetList(string FactoryId, string Barcode, int StockType)
        {
            throw new NotImplementedException();
        }

        public StockEntity GetEntityByBarcode(string Barcode, string factoryId)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(string keyValue, Dictionary<OperationType, List<StockEntity>> dicStockEntityList)
        {
            throw new NotImplementedException();
        }

        public void BatchUpdate(ReqFactoryEditListStockEntity data)
        {
            throw new NotImplementedException();
        }

        public DataTable GetGroupMainStone(StockEntity entity)
        {
            throw new NotImplementedException();
        }

        public DataTable GetGroupGoldType(StockEntity entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<SubtotalsSearch> GetGroupSubtotalsA(ReqClientGetStockSubtotals data)
        {
            throw new NotImplementedException();
        }
    }
}
