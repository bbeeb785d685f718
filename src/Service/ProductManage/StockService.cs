/*
 * Stock queries and writes for factories and clients. Factory calls filter the stock table
 * directly. Client calls go through ClientStock, which inner-joins stock to the products
 * ProductMainService.ClientQuery returns for the customer and materialises the result, so client
 * paging and grouping run in memory. Every optional filter follows one rule: a null or empty value
 * matches all rows.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace ObmeVex.Application.Service.ProductManage
{
    public class StockService : BaseService<StockEntity>, IStockService
    {
        /// <summary>
        /// 客户可见产品（已上架、工厂已开放）的库存
        /// </summary>
        private static List<FlyStockEntity> ClientStock(string customerId, string factoryId, Expression<Func<StockEntity, bool>> condition)
        {
            // ToList runs the join before this block disposes db; a deferred LINQ query returned
            // unevaluated would run only after disposal.
            using (var db = new Repository())
            {
                var products = ProductMainService.ClientQuery(db, new ReqClientGetProductListEntity { CustomerId = customerId, FactoryId = factoryId });
                // Each row gets Num 1, and the inner join drops any stock row whose product is not
                // in ClientQuery's result.
                return (from s in db.IQueryable(condition)
                        join p in products on s.ProductMainId equals p.ProductMainId
                        select new FlyStockEntity { StockId = s.StockId, ProductMainId = s.ProductMainId, FactoryId = s.FactoryId, GoodsNo = p.GoodsNo, ProductName = p.ProductName, Barcode = s.Barcode, GoldTypeItemId = s.GoldTypeItemId, MainStoneId = s.MainStoneId, Size = s.Size, Weight = s.Weight, Price = s.Price, Num = 1 }).ToList();
            }
        }

        public IEnumerable<StockEntity> GetPageList(Pagination pagination, ReqFactoryGetListStockEntity data)
        {
            // FactoryId is always compared, and StockType is skipped only when null; FindList then
            // pages the filtered rows.
            return Repository.FindList(BaseRepository().FindList<StockEntity>(t => t.FactoryId == data.FactoryId
                && (string.IsNullOrEmpty(data.ProductMainId) || t.ProductMainId == data.ProductMainId)
                && (string.IsNullOrEmpty(data.Barcode) || t.Barcode == data.Barcode)
                && (data.StockType == null || t.StockType == data.StockType)), pagination);
        }

        /// <summary>
        /// 客户按款查看库存
        /// </summary>
        public IEnumerable<FlyStockEntity> GetPageList(ReqClientGetListKTStockEntity data)
        {
            // Passes null as the factory, unlike the overload below; Page and Rows fill a new
            // Pagination, with Page counting from 1.
            return Repository.FindList(ClientStock(data.CustomerId, null, t => (string.IsNullOrEmpty(data.ProductMainId) || t.ProductMainId == data.ProductMainId)
                && (string.IsNullOrEmpty(data.GoldTypeItemId) || t.GoldTypeItemId == data.GoldTypeItemId)), new Pagination { rows = data.Rows, page = data.Page });
        }

        public IEnumerable<FlyStockEntity> GetPageList(ReqClientGetListStockEntity data)
        {
            // Four filters, each skipped when empty.
            return Repository.FindList(ClientStock(data.CustomerId, data.FactoryId, t => (string.IsNullOrEmpty(data.Barcode) || t.Barcode == data.Barcode)
                && (string.IsNullOrEmpty(data.GoldTypeItemId) || t.GoldTypeItemId == data.GoldTypeItemId)
                && (string.IsNullOrEmpty(data.MainStoneId) || t.MainStoneId == data.MainStoneId)
                && (string.IsNullOrEmpty(data.Size) || t.Size == data.Size)), new Pagination { rows = data.Rows, page = data.Page });
        }

        /// <summary>
        /// 客户可见库存按款汇总件数、重量
        /// </summary>
        public IEnumerable<FlyStockEntity> GetListKTGroupBy(ReqClientGetListKTStockEntity data)
        {
            // Groups the in-memory rows by product, factory, GoodsNo and ProductName. Example:
            // three rows of one product weighing 2.5, 3.0 and 1.5 give Num 3 and Weight 7.0.
            return ClientStock(data.CustomerId, null, t => (string.IsNullOrEmpty(data.ProductMainId) || t.ProductMainId == data.ProductMainId)
                && (string.IsNullOrEmpty(data.GoldTypeItemId) || t.GoldTypeItemId == data.GoldTypeItemId))
                .GroupBy(t => new { t.ProductMainId, t.FactoryId, t.GoodsNo, t.ProductName })
                .Select(g => new FlyStockEntity { ProductMainId = g.Key.ProductMainId, FactoryId = g.Key.FactoryId, GoodsNo = g.Key.GoodsNo, ProductName = g.Key.ProductName, Num = g.Count(), Weight = g.Sum(t => t.Weight) }).ToList();
        }

        public IEnumerable<StockEntity> GetList(string FactoryId, string Barcode, int StockType)
        {
            // Unlike GetPageList, StockType is mandatory and there is no paging; an empty Barcode
            // returns every row of that type.
            return BaseRepository().FindList<StockEntity>(t => t.FactoryId == FactoryId && t.StockType == StockType && (string.IsNullOrEmpty(Barcode) || t.Barcode == Barcode));
        }

        public StockEntity GetEntityByBarcode(string Barcode, string factoryId)
        {
            // Both barcode and factory must match, so a barcode from another factory is not found.
            return BaseRepository().FindEntity<StockEntity>(t => t.Barcode == Barcode && t.FactoryId == factoryId);
        }

        /// <summary>
        /// 按操作类型保存产品（keyValue）的库存，新增行未指定产品时归 keyValue
        /// </summary>
        public void SaveForm(string keyValue, Dictionary<OperationType, List<StockEntity>> dicStockEntityList)
        {
            if (dicStockEntityList.TryGetValue(OperationType.Add, out var adds))
            {
                // ??= fills only a null ProductMainId; the Update and Delete lists pass to Save
                // unchanged.
                adds.ForEach(t => t.ProductMainId ??= keyValue);
            }
            Save(dicStockEntityList);
        }

        public void BatchUpdate(ReqFactoryEditListStockEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                // One transaction covers all of StockList, and Commit is reached only if every
                // update returns without throwing.
                db.Update(data.StockList);
                db.Commit();
            }
        }

        /// <summary>
        /// 工厂库存按某列分组的件数和重量（column 仅为本类给定的列名）
        /// </summary>
        private DataTable GroupTable(string column, StockEntity entity)
        {
            using (var db = BaseRepository())
            {
                // The column is concatenated into the SQL, and the filter values go as @p0 to @p2.
                // A null ProductMainId or StockType disables its filter through IS NULL. There is
                // one output row per column value, sorted by it.
                return db.FindTable("SELECT " + column + ", COUNT(*) AS Num, SUM(Weight) AS Weight FROM Stock WHERE FactoryId = @p0 AND (@p1 IS NULL OR ProductMainId = @p1) AND (@p2 IS NULL OR StockType = @p2) GROUP BY " + column + " ORDER BY " + column,
                    entity.FactoryId, entity.ProductMainId, entity.StockType);
            }
        }

        public DataTable GetGroupMainStone(StockEntity entity)
        {
            // MainStoneId and GoldTypeItemId are the only columns this class passes to GroupTable.
            return GroupTable("MainStoneId", entity);
        }

        public DataTable GetGroupGoldType(StockEntity entity)
        {
            return GroupTable("GoldTypeItemId", entity);
        }

        /// <summary>
        /// 客户可见库存按成色小计件数、重量、金额
        /// </summary>
        public IEnumerable<SubtotalsSearch> GetGroupSubtotalsA(ReqClientGetStockSubtotals data)
        {
            // Also sums Price. Example: two rows of one gold type priced 100 and 150 give Num 2
            // and Price 250.
            return ClientStock(data.CustomerId, data.FactoryId, t => string.IsNullOrEmpty(data.ProductMainId) || t.ProductMainId == data.ProductMainId)
                .GroupBy(t => t.GoldTypeItemId).Select(g => new SubtotalsSearch { GoldTypeItemId = g.Key, Num = g.Count(), Weight = g.Sum(t => t.Weight), Price = g.Sum(t => t.Price) }).ToList();
        }
    }
}
