/*
 * Service contract for OrderPurchase entities. It adds lookups by purchase ids or by order and
 * factory, and a choose count from a WCF request. Bulk save and bulk update take lists, and
 * MovePurchase takes two entities.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Purchase;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IOrderPurchaseService : IBaseService<OrderPurchaseEntity>
    {
        IEnumerable<OrderPurchaseEntity> GetListByPurchaseId(List<string> PurchaseIds);
        /// <summary>
        /// SysMark is a required int alongside the WCF request.
        /// </summary>
        IEnumerable<ResGetCountChooseEntity> GetCountChoose(WcfBaseEntity data, int SysMark);
        void Save(List<OrderPurchaseEntity> orderPurchaseList);
        void BatchUpdate(List<OrderPurchaseEntity> orderPurchaseList);
        /// <summary>
        /// Takes an existing entity and a second one to be added, so both travel together in a
        /// single call.
        /// </summary>
        void MovePurchase(OrderPurchaseEntity orderPurchaseEntity, OrderPurchaseEntity orderPurchaseEntityNewAdd);
        /// <summary>
        /// Unlike the OrderBag lookup of the same name, FactoryId here is a single string, while
        /// OrderId is still a list.
        /// </summary>
        IEnumerable<OrderPurchaseEntity> GetListByCondition(List<string> OrderId, string FactoryId);
    }
}
