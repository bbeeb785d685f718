/*
 * Reads, inserts and edits purchase rows, which tie an order line to a purchase for a factory.
 * Counts are scoped by OrderService.Side, so a customer sees its own and lower-level rows and a
 * factory sees rows addressed to it. Edits that touch several rows run in one transaction.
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
    public class OrderPurchaseService : BaseService<OrderPurchaseEntity>, IOrderPurchaseService
    {
        public IEnumerable<OrderPurchaseEntity> GetListByPurchaseId(List<string> PurchaseIds)
        {
            return BaseRepository().FindList<OrderPurchaseEntity>(t => PurchaseIds.Contains(t.PurchaseId));
        }

        /// <summary>
        /// 调用者一方各采购状态的行数和件数
        /// </summary>
        public IEnumerable<ResGetCountChooseEntity> GetCountChoose(WcfBaseEntity data, int SysMark)
        {
            var db = BaseRepository();
            var side = OrderService.Side(db, data, SysMark);
            // Gives one entry per purchase state in ascending order, with Count as the row count
            // and Nums as the summed quantity.
            return db.FindList<OrderPurchaseEntity>().Where(t => side(t.CustomerId, t.FactoryId)).GroupBy(t => t.PurchaseState).OrderBy(g => g.Key)
                .Select(g => new ResGetCountChooseEntity { PurchaseState = g.Key, Count = g.Count(), Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public void Save(List<OrderPurchaseEntity> orderPurchaseList)
        {
            // Each row passes through Create before one bulk insert. This call opens no
            // transaction of its own.
            BaseRepository().Insert(orderPurchaseList.Select(t => Create(t)).ToList());
        }

        public void BatchUpdate(List<OrderPurchaseEntity> orderPurchaseList)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Update(orderPurchaseList);
                db.Commit();
            }
        }

        /// <summary>
        /// 修改原采购行（采购ID、单据ID、数量），有新行则一并新增
        /// </summary>
        public void MovePurchase(OrderPurchaseEntity orderPurchaseEntity, OrderPurchaseEntity orderPurchaseEntityNewAdd)
        {
            using (var db = new Repository().BeginTrans())
            {
                // The existing row is updated before the optional new row is inserted, and both
                // are committed together.
                db.Update(orderPurchaseEntity);
                if (orderPurchaseEntityNewAdd != null)
                {
                    db.Insert(Create(orderPurchaseEntityNewAdd));
                }
                db.Commit();
            }
        }

        public IEnumerable<OrderPurchaseEntity> GetListByCondition(List<string> OrderId, string FactoryId)
        {
            // Matches rows of any listed order that belong to exactly this factory.
            return BaseRepository().FindList<OrderPurchaseEntity>(t => OrderId.Contains(t.OrderId) && t.FactoryId == FactoryId);
        }
    }
}
