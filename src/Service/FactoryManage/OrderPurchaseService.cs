/*
 * Stores purchase orders with their entry lines. Add and Edit each write the header and its lines
 * inside one transaction, and SaveDetails ties each line to the header's key. Edit first removes
 * the old lines, so the new list replaces them.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderPurchaseService : BaseService<FactoryOrderPurchaseEntity>, IOrderPurchaseService
    {
        /// <summary>
        /// intSysMark：1 工厂看本厂的采购单，其余看调用者客户的采购单；State 有值时按状态筛选
        /// </summary>
        public IEnumerable<FactoryOrderPurchaseEntity> GetPageList(Pagination pagination, ReqFactoryGetOrderPurchaseList data, int intSysMark)
        {
            // Example: intSysMark 1 with FactoryId F1 returns F1's orders, while any other mark
            // matches on data.CustomerId instead. A null State skips the state condition.
            return BaseRepository().FindList<FactoryOrderPurchaseEntity>(t => (intSysMark == 1 ? t.FactoryId == data.FactoryId : t.CustomerId == data.CustomerId)
                && (data.State == null || t.State == data.State), pagination);
        }

        public void Add(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Insert(Create(entity));
                // The key is read after Create(entity), so the lines take whatever key the header
                // holds when it is inserted.
                SaveDetails(db, entity.FactoryOrderPurchaseId, details);
                db.Commit();
            }
        }

        /// <summary>
        /// 修改表头，明细以新的替换
        /// </summary>
        public void Edit(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details)
        {
            using (var db = new Repository().BeginTrans())
            {
                db.Update(entity);
                // Removes every line of this order before the new list is inserted.
                db.Delete<OrderPurchaseEntryEntity>(t => t.FactoryOrderPurchaseId == entity.FactoryOrderPurchaseId);
                SaveDetails(db, entity.FactoryOrderPurchaseId, details);
                db.Commit();
            }
        }

        private static void SaveDetails(Repository db, string keyValue, List<OrderPurchaseEntryEntity> details)
        {
            foreach (var item in details)
            {
                item.FactoryOrderPurchaseId = keyValue;
                // A line that already has an id keeps it, so lines sent back on Edit keep their
                // ids after the delete. An empty id gets a new GUID.
                item.OrderPurchaseEntryId = string.IsNullOrEmpty(item.OrderPurchaseEntryId) ? Guid.NewGuid().ToString() : item.OrderPurchaseEntryId;
            }
            db.Insert(details);
        }
    }
}
