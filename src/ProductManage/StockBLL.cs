/*
 * Forwards stock queries and edits to a stock service object created with each instance.
 * GetPageList has three overloads: a paged factory request returning StockEntity rows, and two
 * client requests returning FlyStockEntity rows without a Pagination argument. Lookups go by key,
 * by barcode and factory id, or by factory, barcode and stock type. SaveForm takes stock rows
 * grouped by OperationType, and the grouping calls return a DataTable or subtotal rows. Results
 * and exceptions come back unchanged.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Data;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class StockBLL
    {
        /// <summary>
        /// Each StockBLL owns its own StockService instance.
        /// </summary>
        private IStockService service = new StockService();


        public IEnumerable<StockEntity> GetPageList(Pagination pagination, ReqFactoryGetListStockEntity data)
        {
            return service.GetPageList(pagination, data);
        }
        /// <summary>
        /// Unlike the factory overload above, this one takes no Pagination argument; only the
        /// request object is forwarded.
        /// </summary>
        public IEnumerable<FlyStockEntity> GetPageList(ReqClientGetListKTStockEntity data)
        {
            return service.GetPageList(data);
        }
        public IEnumerable<FlyStockEntity> GetPageList(ReqClientGetListStockEntity data)
        {
            return service.GetPageList(data);
        }
        /// <summary>
        /// Takes the same KT request type as the GetPageList overload above, so one request can
        /// feed both the list and the grouped view.
        /// </summary>
        public IEnumerable<FlyStockEntity> GetListKTGroupBy(ReqClientGetListKTStockEntity data)
        {
            return service.GetListKTGroupBy(data);
        }

        public IEnumerable<StockEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// StockType is an int forwarded as is; its allowed values are set by the service.
        /// </summary>
        public IEnumerable<StockEntity> GetList(string FactoryId, string Barcode, int StockType)
        {
            return service.GetList(FactoryId, Barcode, StockType);
        }
        public StockEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// Both the barcode and the factory id are passed, not the barcode alone.
        /// </summary>
        public StockEntity GetEntityByBarcode(string Barcode, string factoryId)
        {
            return service.GetEntityByBarcode(Barcode, factoryId);
        }

        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rows are grouped by OperationType, so one call can carry several kinds of change, with
        /// keyValue forwarded alongside them.
        /// </summary>
        public void SaveForm(string keyValue, Dictionary<OperationType, List<StockEntity>> dicStockEntityList)
        {
            try
            {
                service.SaveForm(keyValue, dicStockEntityList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Not wrapped in try/catch, but exceptions propagate to the caller the same way.
        /// </summary>
        public void BatchUpdate(ReqFactoryEditListStockEntity data
           ) {
            service.BatchUpdate(data);
        }

         /// <summary>
         /// Returns an untyped DataTable, so callers read its columns by name; the column set comes
         /// from the service.
         /// </summary>
         public DataTable GetGroupMainStone(StockEntity entity) {
            return service.GetGroupMainStone(entity);
        }
          public DataTable GetGroupGoldType(StockEntity entity) {
            return service.GetGroupGoldType(entity);
        }
         /// <summary>
         /// Returns typed SubtotalsSearch rows, unlike the two DataTable groupings above.
         /// </summary>
         public IEnumerable<SubtotalsSearch> GetGroupSubtotalsA(ReqClientGetStockSubtotals data) {
           return service.GetGroupSubtotalsA(data);
        }


    }
}
