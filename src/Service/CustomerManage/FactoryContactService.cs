/*
 * Manages the links between customers and factories, each carrying a quote discount, along with
 * the per-pair product settings held in the channel, gold type, diamond, category, main and tag
 * tables. Reads go through the GetContactList filter and are paged in memory by
 * Repository.FindList. Multi-table writes run in one transaction and commit only after every step.
 * BatchSaveQuote and SaveQuote change contact discounts only; DifferenceUpdate copies a contact's
 * discount down to its channel, gold type and diamond rows.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryContactService : BaseService<FactoryContactEntity>, IFactoryContactService
    {
        /// <summary>
        /// 这些客户的工厂，工厂名称包含 factoryName（空则不筛选）
        /// </summary>
        private List<FactoryContactEntity> GetContactList(List<string> customerIds, string factoryName)
        {
            // A null or empty factoryName matches every factory; otherwise the factory name must
            // contain it as a substring. The customerIds list limits rows to those customers.
            return BaseRepository().FindList<FactoryContactEntity>(t => customerIds.Contains(t.CustomerId) && (string.IsNullOrEmpty(factoryName) || t.FactoryName.Contains(factoryName)));
        }

        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson)
        {
            return Repository.FindList(GetContactList(new List<string> { queryJson.CustomerId }, queryJson.FactoryName), pagination);
        }

        /// <summary>
        /// 调用者客户及 OpenCustomers（逗号分隔）中客户的工厂，每个工厂一行
        /// </summary>
        public IEnumerable<FactoryContactEntity> GetPageListFactory(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson, string OpenCustomers)
        {
            // A null OpenCustomers is read as an empty string, and the caller's own id is always
            // appended; for example, "c2,c3" plus c1 gives three ids.
            var customerIds = (OpenCustomers ?? "").Split(',').Append(queryJson.CustomerId).ToList();
            // Several customers can link to the same factory, so rows are grouped by FactoryId and
            // the first contact in each group is kept, giving one row per factory.
            return Repository.FindList(GetContactList(customerIds, queryJson.FactoryName).GroupBy(t => t.FactoryId).Select(g => g.First()), pagination);
        }

        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqFactoryCustomerQuoteEntity data)
        {
            return Repository.FindList(GetContactList(new List<string> { data.CustomerId }, data.FactoryName), pagination);
        }

        public bool CheckExsit(FactoryContactEntity entity)
        {
            // Excluding the entity's own id lets an edited contact keep its factory code without
            // counting itself as a duplicate.
            return BaseRepository().IQueryable<FactoryContactEntity>(t => t.CustomerId == entity.CustomerId && t.FactoryCode == entity.FactoryCode && t.FactoryContactId != entity.FactoryContactId).Any();
        }

        public IEnumerable<FactoryContactChannel> GetFactoryContactPageList(Pagination pagination, string queryJson)
        {
            using (var db = BaseRepository())
            {
                var channels = db.IQueryable<ProductChannelEntity>();
                // Joins each contact to its channel settings on the customer and factory pair. A
                // contact with no channel rows yields nothing, and one with three channels yields
                // three rows.
                var list = (from c in db.IQueryable<FactoryContactEntity>()
                            join p in db.IQueryable<FactoryProductChannelEntity>() on new { c.CustomerId, c.FactoryId } equals new { p.CustomerId, p.FactoryId }
                            select new FactoryContactChannel
                            {
                                FactoryContactId = c.FactoryContactId,
                                CustomerId = c.CustomerId,
                                FactoryId = c.FactoryId,
                                FactoryName = c.FactoryName,
                                ChannelId = p.ChannelId,
                                ChannelName = channels.Where(n => n.ProductChannelId == p.ChannelId).Select(n => n.ChannelName).FirstOrDefault(),
                                Discount = p.Discount
                            }).ToList();
                // The joined list is materialised before Filter applies queryJson and
                // Repository.FindList cuts out the page.
                return Repository.FindList(Filter(list, queryJson), pagination);
            }
        }

        /// <summary>
        /// 客户的全部工厂报价折扣设为 entity.Discount
        /// </summary>
        public void BatchSaveQuote(FactoryContactEntity entity)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                // Each replacement entity carries only the contact key and the new discount;
                // product-level discounts are left as they are.
                db.Update(db.FindList<FactoryContactEntity>(t => t.CustomerId == entity.CustomerId).Select(t => new FactoryContactEntity { FactoryContactId = t.FactoryContactId, Discount = entity.Discount }).ToList());
                db.Commit();
            }
        }

        public void Save(string keyValue, FactoryContactEntity entity, Dictionary<OperationType, List<FactoryProductChannelEntity>> dicChannelList, Dictionary<OperationType, List<FactoryProductGoldTypeItemEntity>> dicGoldTypeItemList, Dictionary<OperationType, List<FactoryProductDiamondEntity>> dicDiamondList)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                // The contact is saved first, then the channel, gold type and diamond change sets,
                // each grouped by OperationType. One commit covers all four.
                SaveForm(db, keyValue, entity);
                Save(db, dicChannelList);
                Save(db, dicGoldTypeItemList);
                Save(db, dicDiamondList);
                db.Commit();
            }
        }

        /// <summary>
        /// 设置客户工厂的报价折扣，无联系则新增
        /// </summary>
        public void SaveQuote(ReqFactoryCustomerQuoteDiscountEntity data)
        {
            var contact = BaseRepository().FindEntity<FactoryContactEntity>(t => t.CustomerId == data.CustomerId && t.FactoryId == data.FactoryId);
            // The new entity sets only the customer, factory and discount; for an existing contact
            // it is saved under that contact's key.
            SaveForm(contact?.FactoryContactId, new FactoryContactEntity { CustomerId = data.CustomerId, FactoryId = data.FactoryId, Discount = data.Discount });
        }

        /// <summary>
        /// 删除联系及该客户工厂的商品设置
        /// </summary>
        public void Remove(string keyValue)
        {
            using (var db = BaseRepository().BeginTrans())
            {
                var c = db.FindEntity<FactoryContactEntity>(keyValue);
                // An unknown key returns before anything is deleted, and the transaction is never
                // committed.
                if (c == null)
                {
                    return;
                }
                // Product settings for the contact's customer and factory pair are removed before
                // the contact itself, all inside the same transaction.
                db.Delete<FactoryProductChannelEntity>(t => t.CustomerId == c.CustomerId && t.FactoryId == c.FactoryId);
                db.Delete<FactoryProductGoldTypeItemEntity>(t => t.CustomerId == c.CustomerId && t.FactoryId == c.FactoryId);
                db.Delete<FactoryProductDiamondEntity>(t => t.CustomerId == c.CustomerId && t.FactoryId == c.FactoryId);
                db.Delete<FactoryProductCategoryEntity>(t => t.CustomerId == c.CustomerId && t.FactoryId == c.FactoryId);
                db.Delete<FactoryProductMainEntity>(t => t.CustomerId == c.CustomerId && t.FactoryId == c.FactoryId);
                db.Delete<FactoryProductTagEntity>(t => t.CustomerId == c.CustomerId && t.FactoryId == c.FactoryId);
                db.Delete(c);
                db.Commit();
            }
        }

        public void DifferenceUpdate(string CustomerId = "", string FactoryId = "")
        {
            using (var db = BaseRepository().BeginTrans())
            {
                // An empty CustomerId or FactoryId means no filter on that column, so the default
                // call visits every contact that has a discount. Contacts whose Discount is null
                // are skipped.
                foreach (var c in db.FindList<FactoryContactEntity>(t => t.Discount != null && (string.IsNullOrEmpty(CustomerId) || t.CustomerId == CustomerId) && (string.IsNullOrEmpty(FactoryId) || t.FactoryId == FactoryId)))
                {
                    foreach (string table in new[] { "FactoryProductChannel", "FactoryProductGoldTypeItem", "FactoryProductDiamond" })
                    {
                        // Table names come from the fixed array, while values travel as
                        // parameters. Rows already holding the contact's discount are untouched;
                        // for example, with a discount of 0.9 only rows that are null or hold
                        // another value are rewritten.
                        db.ExecuteBySql("UPDATE " + table + " SET Discount = @p0 WHERE CustomerId = @p1 AND FactoryId = @p2 AND (Discount IS NULL OR Discount <> @p0)", (double)c.Discount, c.CustomerId, c.FactoryId);
                    }
                }
                db.Commit();
            }
        }

        public IEnumerable<FactoryContactEntity> GetListByCustomerId(string CustomerId)
        {
            // A null factoryName disables the name filter, so every contact of the customer is
            // returned.
            return GetContactList(new List<string> { CustomerId }, null);
        }
    }
}
