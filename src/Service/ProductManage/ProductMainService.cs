/*
 * Serves product queries for two audiences. Clients see only products that are on shelf, not
 * soft-deleted, and from factories linked to them, and ClientQuery builds that visibility filter
 * once so the page, count, grouping and stock methods can compose on it. The factory side sees its
 * own products, low-stock warnings, and soft-deleted products waiting to be purged. Removal is
 * two-step: RemoveForm only sets DeleteMark to 1, and DeleteProductData later purges those marked
 * products with their stock, images, tags and spec rows. Multi-row writes share one transaction
 * that commits at the end.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class ProductMainService : BaseService<ProductMainEntity>, IProductMainService
    {
        /// <summary>
        /// 已删除产品列表每页条数
        /// </summary>
        private const int DeletePageSize = 20;

        /// <summary>
        /// 客户可见的产品：已上架、未删除、工厂对该客户开放，按请求筛选
        /// </summary>
        internal static IQueryable<ProductMainEntity> ClientQuery(Repository db, ReqClientGetProductListEntity data)
        {
            // The factories linked to the requesting customer through contact rows. The query is
            // composed as a subquery, so a product from any unlinked factory is never visible.
            var factoryIds = db.IQueryable<FactoryContactEntity>(t => t.CustomerId == data.CustomerId).Select(t => t.FactoryId);
            var tags = db.IQueryable<TagAlbumsEntity>();
            // Each optional filter is skipped when its request value is null or empty. The keyword
            // matches a substring of either the goods number or the product name. The tag filter
            // keeps a product only if a tag link row exists for it with that tag.
            return db.IQueryable<ProductMainEntity>(t => t.ShelfState == 1 && t.DeleteMark != 1 && factoryIds.Contains(t.FactoryId)
                && (string.IsNullOrEmpty(data.FactoryId) || t.FactoryId == data.FactoryId)
                && (string.IsNullOrEmpty(data.ChannelId) || t.ChannelId == data.ChannelId)
                && (string.IsNullOrEmpty(data.CategoryId) || t.CategoryId == data.CategoryId)
                && (string.IsNullOrEmpty(data.GoldTypeItemId) || t.GoldTypeItemId == data.GoldTypeItemId)
                && (string.IsNullOrEmpty(data.TagItemId) || tags.Any(a => a.ProductMainId == t.ProductMainId && a.TagItemId == data.TagItemId))
                && (string.IsNullOrEmpty(data.KeyWord) || t.GoodsNo.Contains(data.KeyWord) || t.ProductName.Contains(data.KeyWord)));
        }
        /// <summary>
        /// 有库存的客户可见产品
        /// </summary>
        private static IQueryable<ProductMainEntity> ClientStockQuery(Repository db, ReqClientGetProductListEntity data)
        {
            var stocks = db.IQueryable<StockEntity>();
            // A product qualifies if at least one stock row references it, so quantity is not
            // considered.
            return ClientQuery(db, data).Where(t => stocks.Any(s => s.ProductMainId == t.ProductMainId));
        }

        /// <summary>
        /// intSysMark：1 工厂端（含已下架），其他只看已上架
        /// </summary>
        public IEnumerable<ProductMainEntity> GetPageList(Pagination pagination, ReqFactoryGetProductListEntity data, int intSysMark)
        {
            using (var db = BaseRepository())
            {
                // When intSysMark is 1, off-shelf products are included; any other value restricts
                // results to ShelfState 1. A null ShelfState in the request skips that filter, and
                // Repository.FindList then pages the filtered rows.
                return Repository.FindList(db.FindList<ProductMainEntity>(t => t.DeleteMark != 1 && (intSysMark == 1 || t.ShelfState == 1)
                    && (string.IsNullOrEmpty(data.FactoryId) || t.FactoryId == data.FactoryId)
                    && (string.IsNullOrEmpty(data.ChannelId) || t.ChannelId == data.ChannelId)
                    && (string.IsNullOrEmpty(data.CategoryId) || t.CategoryId == data.CategoryId)
                    && (string.IsNullOrEmpty(data.GoldTypeItemId) || t.GoldTypeItemId == data.GoldTypeItemId)
                    && (data.ShelfState == null || t.ShelfState == data.ShelfState)
                    && (string.IsNullOrEmpty(data.KeyWord) || t.GoodsNo.Contains(data.KeyWord) || t.ProductName.Contains(data.KeyWord))), pagination);
            }
        }

        public IEnumerable<ProductMainEntity> GetPageListByClient(Pagination pagination, ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                // ToList loads every visible match before Repository.FindList applies the
                // pagination, so the page is cut from the full result.
                return Repository.FindList(ClientQuery(db, data).ToList(), pagination);
            }
        }

        public int GetCountByClient(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                // The count runs on the same filter as the page methods, so totals and pages agree
                // for the same request.
                return ClientQuery(db, data).Count();
            }
        }

        public IEnumerable<ProductMainEntity> GetPageListByClientStock(Pagination pagination, ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                return Repository.FindList(ClientStockQuery(db, data).ToList(), pagination);
            }
        }

        public IEnumerable<Classification> GetClassifications(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                // One row per channel with the number of visible products in it.
                return ClientQuery(db, data).GroupBy(t => t.ChannelId).Select(g => new Classification { ChannelId = g.Key, Num = g.Count() }).ToList();
            }
        }

        public int GetCountByClientStock(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                return ClientStockQuery(db, data).Count();
            }
        }

        public IEnumerable<TempProduct> GetCommonData(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                // Returns only the ids needed by the GetCondition methods that take a commonList.
                // Callers usually pass this result there for the same request.
                return ClientQuery(db, data).Select(t => new TempProduct { ProductMainId = t.ProductMainId, FactoryId = t.FactoryId, ChannelId = t.ChannelId, CategoryId = t.CategoryId, GoldTypeItemId = t.GoldTypeItemId }).ToList();
            }
        }

        /// <summary>
        /// 可见产品的镶嵌库存：按产品、主石统计件数
        /// </summary>
        public IEnumerable<TempStockInlay2> GetCommonDataInlay2(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                var ids = ClientQuery(db, data).Select(t => t.ProductMainId);
                // Only stock rows with a main stone are counted. Num is the number of stock rows
                // for each product, factory and stone combination.
                return db.IQueryable<StockEntity>(s => s.MainStoneId != null && ids.Contains(s.ProductMainId)).GroupBy(s => new { s.ProductMainId, s.FactoryId, s.MainStoneId })
                    .Select(g => new TempStockInlay2 { ProductMainId = g.Key.ProductMainId, FactoryId = g.Key.FactoryId, MainStoneId = g.Key.MainStoneId, Num = g.Count() }).ToList();
            }
        }

        /// <summary>
        /// 可见产品的戒指库存：按产品、手寸统计件数
        /// </summary>
        public IEnumerable<TempStockRing> GetCommonDataRing(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                var ids = ClientQuery(db, data).Select(t => t.ProductMainId);
                // Same shape as the inlay query, but keyed by ring size; stock rows without a size
                // are left out.
                return db.IQueryable<StockEntity>(s => s.Size != null && ids.Contains(s.ProductMainId)).GroupBy(s => new { s.ProductMainId, s.FactoryId, s.Size })
                    .Select(g => new TempStockRing { ProductMainId = g.Key.ProductMainId, FactoryId = g.Key.FactoryId, Size = g.Key.Size, Num = g.Count() }).ToList();
            }
        }

        public IEnumerable<FactoryContactEntity> GetConditionFactoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            // Distinct factory ids from commonList limit the customer's contact rows to factories
            // that actually have visible products.
            var ids = commonList.Select(t => t.FactoryId).Distinct().ToList();
            return BaseRepository().FindList<FactoryContactEntity>(t => t.CustomerId == data.CustomerId && ids.Contains(t.FactoryId));
        }

        public IEnumerable<FactoryProductGoldTypeItemEntity> GetConditionGoldTypeItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            // Keeps only the customer's gold-purity rows for which some product in commonList has
            // the same factory and purity.
            return BaseRepository().FindList<FactoryProductGoldTypeItemEntity>(t => t.CustomerId == data.CustomerId)
                .Where(t => commonList.Any(p => p.FactoryId == t.FactoryId && p.GoldTypeItemId == t.GoldTypeItemId)).ToList();
        }

        public IEnumerable<FactoryProductCategoryEntity> GetConditionCategoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            // Same rule as the gold-purity condition, matched on factory and category instead.
            return BaseRepository().FindList<FactoryProductCategoryEntity>(t => t.CustomerId == data.CustomerId)
                .Where(t => commonList.Any(p => p.FactoryId == t.FactoryId && p.CategoryId == t.CategoryId)).ToList();
        }

        public IEnumerable<CategoryItem> GetConditionCategoryItemByClient(ReqClientGetProductListEntity data)
        {
            using (var db = BaseRepository())
            {
                return ClientQuery(db, data).GroupBy(t => t.CategoryId).Select(g => new CategoryItem { CategoryId = g.Key, Num = g.Count() }).ToList();
            }
        }

        /// <summary>
        /// 可见产品上出现、且客户已开放的工厂标签，按产品数统计
        /// </summary>
        public IEnumerable<FlyFactoryProductTagEntity> GetConditionTagItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            using (var db = BaseRepository())
            {
                // The customer's opened factory-tag pairs are loaded once. The tag links of the
                // listed products are joined back to commonList to learn each product's factory.
                var ids = commonList.Select(t => t.ProductMainId).ToList();
                var open = db.FindList<FactoryProductTagEntity>(t => t.CustomerId == data.CustomerId);
                // A tag link survives only if the customer has opened that tag for that factory.
                // Num counts the surviving links per factory and tag.
                return (from a in db.FindList<TagAlbumsEntity>(t => ids.Contains(t.ProductMainId))
                        join p in commonList on a.ProductMainId equals p.ProductMainId
                        where open.Any(t => t.FactoryId == p.FactoryId && t.TagItemId == a.TagItemId)
                        group a by new { p.FactoryId, a.TagItemId } into g
                        select new FlyFactoryProductTagEntity { FactoryId = g.Key.FactoryId, TagItemId = g.Key.TagItemId, Num = g.Count() }).ToList();
            }
        }

        public IEnumerable<ProductMainEntity> GetListByCondition(string FactoryId, string ChannelId, string GoldTypeItemId)
        {
            // FactoryId is always compared, unlike the optional channel and gold-purity filters.
            // Soft-deleted products are excluded.
            return BaseRepository().FindList<ProductMainEntity>(t => t.DeleteMark != 1 && t.FactoryId == FactoryId
                && (string.IsNullOrEmpty(ChannelId) || t.ChannelId == ChannelId)
                && (string.IsNullOrEmpty(GoldTypeItemId) || t.GoldTypeItemId == GoldTypeItemId));
        }

        /// <summary>
        /// 工厂未删除产品按分类统计
        /// </summary>
        public IEnumerable<ResFactoryCountEntity> GetCountProduct(ReqFactoryCountEntity data)
        {
            // One row per category with the factory's count of non-deleted products, including
            // those off shelf.
            return BaseRepository().IQueryable<ProductMainEntity>(t => t.DeleteMark != 1 && t.FactoryId == data.FactoryId)
                .GroupBy(t => t.CategoryId).Select(g => new ResFactoryCountEntity { CategoryId = g.Key, Num = g.Count() }).ToList();
        }

        public ProductMainEntity GetEntityByGoodsNo(string GoodsNo, string factoryId)
        {
            // Matches goods number within one factory and ignores soft-deleted products, so a
            // deleted product's number does not block reuse.
            return BaseRepository().FindEntity<ProductMainEntity>(t => t.GoodsNo == GoodsNo && t.FactoryId == factoryId && t.DeleteMark != 1);
        }

        /// <summary>
        /// 库存件数低于预警数的未删除产品
        /// </summary>
        private List<ResFactoryGetListWarningStock> WarningList(ReqFactoryGetWarningStock data)
        {
            using (var db = BaseRepository())
            {
                var stocks = db.IQueryable<StockEntity>();
                // StockNum is computed in the query as the count of stock rows for the product.
                // Products with no WarningNum never warn.
                return db.IQueryable<ProductMainEntity>(t => t.DeleteMark != 1 && t.WarningNum != null && (string.IsNullOrEmpty(data.FactoryId) || t.FactoryId == data.FactoryId))
                    .Select(t => new ResFactoryGetListWarningStock { ProductMainId = t.ProductMainId, FactoryId = t.FactoryId, GoodsNo = t.GoodsNo, ProductName = t.ProductName, WarningNum = t.WarningNum, StockNum = stocks.Count(s => s.ProductMainId == t.ProductMainId) })
                    .ToList().Where(t => t.StockNum < t.WarningNum).ToList();
            }
        }

        public IEnumerable<ResFactoryGetListWarningStock> GetListWarningStock(Pagination pagination, ReqFactoryGetWarningStock data)
        {
            return Repository.FindList(WarningList(data), pagination);
        }

        public IEnumerable<ResFactoryGetSumWarningStock> GetSumWarningStock(ReqFactoryGetWarningStock data)
        {
            // LackNum sums the shortfall per factory. For example, products short by 7 and 2 give
            // Num 2 and LackNum 9; WarningNum.Value is non-null here because WarningList excludes
            // null.
            return WarningList(data).GroupBy(t => t.FactoryId).Select(g => new ResFactoryGetSumWarningStock { FactoryId = g.Key, Num = g.Count(), LackNum = g.Sum(t => t.WarningNum.Value - t.StockNum) }).ToList();
        }

        /// <summary>
        /// 标记删除
        /// </summary>
        public override void RemoveForm(string keyValue)
        {
            // Only the key and DeleteMark are set on the entity handed to Update. The row stays in
            // the table until DeleteProductData purges it.
            BaseRepository().Update(new ProductMainEntity { ProductMainId = keyValue, DeleteMark = 1 });
        }

        public void OffShelfProduct(string keyValue)
        {
            // ShelfState 0 removes the product from every client query, because ClientQuery
            // requires ShelfState 1.
            BaseRepository().Update(new ProductMainEntity { ProductMainId = keyValue, ShelfState = 0 });
        }

        public void BatchProduct(List<ProductMainEntity> entityList)
        {
            using (var db = new Repository().BeginTrans())
            {
                // All rows are updated in one transaction and committed together.
                db.Update(entityList);
                db.Commit();
            }
        }

        /// <summary>
        /// keyValue 为第一个产品的主键；新增的图片、标签未指定产品时归第一个产品
        /// </summary>
        public void SaveForm(string keyValue, ReqFactoryProductEntity data, List<ProductMainEntity> entity, Dictionary<OperationType, List<ImageAlbumsEntity>> dicImageAlbumsEntityList = null, List<Dictionary<OperationType, List<TagAlbumsEntity>>> tagAlbumsEntityList = null)
        {
            using (var db = new Repository().BeginTrans())
            {
                for (int i = 0; i < entity.Count; i++)
                {
                    // A product without its own FactoryId takes the request's. data may be null,
                    // in which case the FactoryId is left as it is.
                    entity[i].FactoryId = entity[i].FactoryId ?? data?.FactoryId;
                    // Only the first product falls back to keyValue when it has no id of its own;
                    // later products use their own ProductMainId.
                    SaveForm(db, i == 0 && string.IsNullOrEmpty(entity[i].ProductMainId) ? keyValue : entity[i].ProductMainId, entity[i]);
                }
                // The first product's id after saving becomes the owner for new images and tags,
                // with keyValue as the fallback when the list is empty.
                string productId = entity.FirstOrDefault()?.ProductMainId ?? keyValue;
                if (dicImageAlbumsEntityList != null && dicImageAlbumsEntityList.TryGetValue(OperationType.Add, out var images))
                {
                    // Only rows in the Add bucket are given the owner, and only if they have no
                    // product id; rows under other operation types keep theirs.
                    images.ForEach(t => t.ProductMainId ??= productId);
                }
                Save(db, dicImageAlbumsEntityList);
                foreach (var tags in tagAlbumsEntityList ?? new List<Dictionary<OperationType, List<TagAlbumsEntity>>>())
                {
                    if (tags.TryGetValue(OperationType.Add, out var list))
                    {
                        list.ForEach(t => t.ProductMainId ??= productId);
                    }
                    // Each tag dictionary is handled like the image dictionary. A null tag list is
                    // treated as empty.
                    Save(db, tags);
                }
                db.Commit();
            }
        }

        public int GetDeleteProductCount()
        {
            return BaseRepository().IQueryable<ProductMainEntity>(t => t.DeleteMark == 1).Count();
        }

        /// <summary>
        /// 已删除产品及其库存、图片、标签，Page 从 1 起
        /// </summary>
        public List<ProductAllData> GetDeleteProductList(int Page)
        {
            using (var db = BaseRepository())
            {
                // Ordering by ProductMainId keeps pages stable. Page 1 skips 0 rows and Page 3
                // skips 40, taking 20 each time.
                var products = db.IQueryable<ProductMainEntity>(t => t.DeleteMark == 1).OrderBy(t => t.ProductMainId).Skip((Page - 1) * DeletePageSize).Take(DeletePageSize).ToList();
                var ids = products.Select(t => t.ProductMainId).ToList();
                // Stock, images and tags for the whole page are loaded in three queries and then
                // split per product in memory.
                var stocks = db.FindList<StockEntity>(t => ids.Contains(t.ProductMainId));
                var images = db.FindList<ImageAlbumsEntity>(t => ids.Contains(t.ProductMainId));
                var tags = db.FindList<TagAlbumsEntity>(t => ids.Contains(t.ProductMainId));
                return products.Select(p => new ProductAllData
                {
                    Product = p,
                    Stocks = stocks.Where(t => t.ProductMainId == p.ProductMainId).ToList(),
                    Images = images.Where(t => t.ProductMainId == p.ProductMainId).ToList(),
                    Tags = tags.Where(t => t.ProductMainId == p.ProductMainId).ToList()
                }).ToList();
            }
        }

        /// <summary>
        /// 彻底删除已删除的产品（逗号分隔）及其库存、图片、标签、规格
        /// </summary>
        public bool DeleteProductData(string ProductIds)
        {
            // Ids are split on commas only, so "a, b" yields " b" with a leading space, which
            // matches nothing.
            var keys = ProductIds.Split(',');
            using (var db = new Repository().BeginTrans())
            {
                // Only ids of soft-deleted products are kept, so a product still in use is never
                // purged even if listed.
                var ids = db.IQueryable<ProductMainEntity>(t => t.DeleteMark == 1 && keys.Contains(t.ProductMainId)).Select(t => t.ProductMainId).ToList();
                // Dependent rows are deleted before the product rows, all inside one transaction.
                db.Delete<StockEntity>(t => ids.Contains(t.ProductMainId));
                db.Delete<ImageAlbumsEntity>(t => ids.Contains(t.ProductMainId));
                db.Delete<TagAlbumsEntity>(t => ids.Contains(t.ProductMainId));
                db.Delete<GoodsSpecEntity>(t => ids.Contains(t.ProductMainId));
                int count = db.Delete<ProductMainEntity>(t => ids.Contains(t.ProductMainId));
                db.Commit();
                // Returns true when at least one product row was deleted, and false when no listed
                // id was soft-deleted.
                return count > 0;
            }
        }

        /// <summary>
        /// 工厂已有的条码及其产品
        /// </summary>
        public IEnumerable<ProductAndBarcode> GetCheckBarcodes(string[] BarCodes, string FactoryId)
        {
            // Returns only barcodes already present in this factory's stock. Barcodes not returned
            // are unused there.
            return BaseRepository().IQueryable<StockEntity>(t => t.FactoryId == FactoryId && BarCodes.Contains(t.Barcode))
                .Select(t => new ProductAndBarcode { ProductMainId = t.ProductMainId, Barcode = t.Barcode }).ToList();
        }
    }
}
