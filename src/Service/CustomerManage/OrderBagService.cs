/*
 * Groups purchase rows into bags and counts bags and returnable rows. Every save runs through Bag,
 * which first points the chosen purchase rows at the bag, then rereads all rows in that bag and
 * rebuilds its quantity and weight before inserting or updating it. Returns are bags of BagType 2
 * whose rows get PurchaseState 2, and the assigned-bag count leaves those bags out.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Data.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderBagService : BaseService<OrderBagEntity>, IOrderBagService
    {
        public IEnumerable<OrderBagEntity> GetListByCondition(List<string> OrderId, List<string> FactoryId)
        {
            // A bag matches only when its order id is in OrderId and its factory id is in
            // FactoryId.
            return BaseRepository().FindList<OrderBagEntity>(t => OrderId.Contains(t.OrderId) && FactoryId.Contains(t.FactoryId));
        }

        /// <summary>
        /// 采购行装袋：袋的数量、重量为这些行之和
        /// </summary>
        public void Save(OrderBagEntity orderBagEntity, List<string> purchaseIdList)
        {
            using (var db = new Repository().BeginTrans())
            {
                // Create runs first, so the bag has its OrderBagId before Bag links the purchase
                // rows to it.
                Bag(db, Create(orderBagEntity), purchaseIdList, null, true);
                db.Commit();
            }
        }

        private static void Bag(Repository db, OrderBagEntity bag, List<string> purchaseIds, int? purchaseState, bool insert)
        {
            // The rows are updated before the reread, so the totals include them along with any
            // rows already in the bag.
            db.Update(purchaseIds.Select(id => new OrderPurchaseEntity { OrderPurchaseId = id, OrderBagId = bag.OrderBagId, PurchaseState = purchaseState }).ToList());
            var rows = db.FindList<OrderPurchaseEntity>(t => t.OrderBagId == bag.OrderBagId);
            // Order, customer and factory are copied from the first row only when the bag has
            // none.
            bag.OrderId ??= rows.FirstOrDefault()?.OrderId;
            bag.CustomerId ??= rows.FirstOrDefault()?.CustomerId;
            bag.FactoryId ??= rows.FirstOrDefault()?.FactoryId;
            // Null quantities and weights count as zero; for example, rows with Nums 2, null and 3
            // give Nums 5.
            bag.Nums = rows.Sum(t => t.Nums ?? 0);
            bag.Weight = rows.Sum(t => t.Weight ?? 0);
            if (insert)
            {
                db.Insert(bag);
            }
            else
            {
                db.Update(bag);
            }
        }

        /// <summary>
        /// 调用者各工厂的货品袋数量
        /// </summary>
        public IEnumerable<OrderBagEntity> GetCountAssign(WcfBaseEntity data)
        {
            var db = BaseRepository();
            var ids = OrderService.CustomerIds(db, data.CustomerId);
            // Covers the caller and every lower-level customer, leaves out BagType 2 bags, and
            // sums per factory.
            return db.FindList<OrderBagEntity>().Where(t => ids.Contains(t.CustomerId) && t.BagType != 2).GroupBy(t => t.FactoryId)
                .Select(g => new OrderBagEntity { CustomerId = data.CustomerId, FactoryId = g.Key, Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight) }).ToList();
        }

        /// <summary>
        /// 某采购状态（默认 1 可退）的行：客户端按工厂，工厂端按客户统计
        /// </summary>
        public IEnumerable<ResGetCountRetrieveEntity> GetCountRetrieve(WcfBaseEntity data, int SysMark, int PurchaseState = 1)
        {
            var db = BaseRepository();
            var side = OrderService.Side(db, data, SysMark);
            // With SysMark 2 the caller is a factory and rows are grouped by customer; otherwise
            // they are grouped by factory. For example, five state-1 rows across two factories
            // give two entries.
            return db.FindList<OrderPurchaseEntity>(t => t.PurchaseState == PurchaseState).Where(t => side(t.CustomerId, t.FactoryId))
                .GroupBy(t => SysMark == 2 ? t.CustomerId : t.FactoryId).Select(g => new ResGetCountRetrieveEntity
                {
                    CustomerId = SysMark == 2 ? g.Key : data.CustomerId, FactoryId = SysMark == 2 ? data.CustomerId : g.Key, Count = g.Count(), Nums = g.Sum(t => t.Nums)
                }).ToList();
        }

        public void Save(ReqRetrieveEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                // A return is created as a BagType 2 bag under data.OrderBagId, and its rows move
                // to PurchaseState 2.
                Bag(db, Create(new OrderBagEntity { BagType = 2, Remark = data.Remark }, data.OrderBagId), data.OrderPurchaseIds, 2, true);
                db.Commit();
            }
        }

        public void Update(ReqRetrieveEntity data)
        {
            using (var db = new Repository().BeginTrans())
            {
                // Only the id and remark are passed, so the order, customer and factory are filled
                // from the bag's rows before the update.
                Bag(db, new OrderBagEntity { OrderBagId = data.OrderBagId, Remark = data.Remark }, data.OrderPurchaseIds, 2, false);
                db.Commit();
            }
        }
    }
}
