/*
 * Manages the rows that link products to a spec. Single and batch writes each run inside one
 * transaction that commits at the end. BatchSave first saves the spec itself so that its key can
 * be stamped onto the detail rows. It then upserts products, details, images, tags and
 * order-parameter entries through the generic Upsert helper.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class GoodsSpecService : BaseService<GoodsSpecEntity>, IGoodsSpecService
    {
        /// <summary>
        /// 主键已存在的行修改，其余新增
        /// </summary>
        private static void Upsert<TRow>(Repository db, List<TRow> list) where TRow : class, new()
        {
            // The row's key is read through KeyProperty and cast to string, so TRow must have a
            // string key. A null list is skipped rather than treated as an error.
            list?.ForEach(t => BaseService<TRow>.SaveForm(db, (string)BaseService<TRow>.KeyProperty.GetValue(t), t));
        }

        public IEnumerable<GoodsSpecEntity> GetList(string ProductId, string SpecId = "")
        {
            // The default empty SpecId drops the spec condition, which returns every spec row of
            // the product.
            return BaseRepository().FindList<GoodsSpecEntity>(t => t.ProductMainId == ProductId && (string.IsNullOrEmpty(SpecId) || t.SpecId == SpecId));
        }

        /// <summary>
        /// 同一规格下的另一个产品
        /// </summary>
        public GoodsSpecEntity GetOtherProductByProductId(string ProductId)
        {
            using (var db = BaseRepository())
            {
                // This query is not run here. It is composed into the next query as a subquery.
                var specIds = db.IQueryable<GoodsSpecEntity>(t => t.ProductMainId == ProductId).Select(t => t.SpecId);
                // Ordering by GoodsSpecId makes the choice repeatable when several products share
                // a spec; null means no other product shares any spec with this one.
                return db.IQueryable<GoodsSpecEntity>(t => t.ProductMainId != ProductId && specIds.Contains(t.SpecId)).OrderBy(t => t.GoodsSpecId).FirstOrDefault();
            }
        }

        public void Save(List<GoodsSpecEntity> data)
        {
            using (var db = new Repository().BeginTrans())
            {
                Upsert(db, data);
                db.Commit();
            }
        }

        public void BatchUpdate(ReqFactoryEditProductGoodsSpecEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Update(data.GoodsSpecList);
                db.Commit();
            }
        }

        /// <summary>
        /// 规格及其明细、产品、图片、标签、下单参数一并保存，明细归该规格
        /// </summary>
        public void BatchSave(Product_SpecEntity mainEntity, List<GoodsSpecEntity> detailList, ProductMainEntity productEntity, List<ProductMainEntity> productList, List<ImageAlbumsEntity> imageAlbumsList, List<TagAlbumsEntity> tagAlbumsList, List<OrderParametersEntryEntity> orderParamEntryList)
        {
            using (var db = new Repository().BeginTrans())
            {
                string specId = BaseService<Product_SpecEntity>.SaveForm(db, mainEntity.SpecId, mainEntity);
                // The value returned by saving the spec is copied onto every detail row before
                // those rows are upserted, so details always point at the spec saved in this call.
                detailList?.ForEach(t => t.SpecId = specId);
                // A single product is wrapped in a list so it can go through the same upsert path,
                // and null stays null so Upsert skips it.
                Upsert(db, productEntity == null ? null : new List<ProductMainEntity> { productEntity });
                Upsert(db, productList);
                Upsert(db, detailList);
                Upsert(db, imageAlbumsList);
                Upsert(db, tagAlbumsList);
                Upsert(db, orderParamEntryList);
                db.Commit();
            }
        }
    }
}
