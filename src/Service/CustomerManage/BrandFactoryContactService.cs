/*
 * Manages links between a customer brand and a factory. The paged list joins each link to its
 * brand and factory names, then filters and pages in memory. Saving stores the link and, in the
 * same transaction, replaces its channel, diamond, gold type item and product rows, all keyed by
 * the link's BrandId and FactoryId.
 */
using Microsoft.EntityFrameworkCore;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryContactService : BaseService<BrandFactoryContactEntity>, IBrandFactoryContactService
    {
        public IEnumerable<BrandAndFactory> GetPageListBrandAndFactory(Pagination pagination, string queryJson)
        {
            using (var db = BaseRepository())
            {
                var brands = db.IQueryable<CustomerBrandEntity>();
                var factories = db.IQueryable<ManufacturersEntity>();
                // Names come from correlated lookups. A missing brand or factory gives a null name
                // rather than dropping the row.
                var list = db.IQueryable<BrandFactoryContactEntity>().Select(t => new BrandAndFactory
                {
                    BrandFactoryContactId = t.BrandFactoryContactId,
                    BrandId = t.BrandId,
                    BrandName = brands.Where(b => b.CustomerBrandId == t.BrandId).Select(b => b.BrandName).FirstOrDefault(),
                    FactoryId = t.FactoryId,
                    FactoryName = factories.Where(f => f.ManufacturersId == t.FactoryId).Select(f => f.FullName).FirstOrDefault()
                }).ToList();
                // queryJson is matched against BrandAndFactory properties, so names as well as ids
                // can be filtered.
                return Repository.FindList(Filter(list, queryJson), pagination);
            }
        }

        /// <summary>
        /// 保存联系，并以给出的列表替换该品牌工厂的渠道、钻石、成色、商品设置（同一事务）
        /// </summary>
        public void SaveBrandFactoryBase(ListBrandFactoryBase entity, string keyValue)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                // The returned key is used to reload the link, so the child rows take BrandId and
                // FactoryId as stored.
                var contact = db.FindEntity<BrandFactoryContactEntity>(SaveForm(db, keyValue, entity.BrandFactoryContact));
                Replace(db, contact, entity.ChannelList);
                Replace(db, contact, entity.DiamondList);
                Replace(db, contact, entity.GoldTypeItemList);
                Replace(db, contact, entity.ProductIdList);
                db.Commit();
            }
        }
        private static void Replace<TRow>(Repository db, BrandFactoryContactEntity contact, List<TRow> list) where TRow : class, new()
        {
            // A null list leaves that table untouched, while an empty list deletes the existing
            // rows and inserts none.
            if (list == null)
            {
                return;
            }
            // TRow is generic, so the columns are named by string. TRow must have string BrandId
            // and FactoryId properties.
            db.Delete<TRow>(t => EF.Property<string>(t, "BrandId") == contact.BrandId && EF.Property<string>(t, "FactoryId") == contact.FactoryId);
            foreach (TRow row in list)
            {
                Create(row);
                typeof(TRow).GetProperty("BrandId").SetValue(row, contact.BrandId);
                typeof(TRow).GetProperty("FactoryId").SetValue(row, contact.FactoryId);
            }
            db.Insert(list);
        }
    }
}
