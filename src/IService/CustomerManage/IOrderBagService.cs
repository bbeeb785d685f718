/*
 * Service contract for OrderBag entities, adding multi-key lookups, assignment and retrieve counts
 * built from WCF requests, and saves that carry purchase ids or a retrieve request.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Purchase;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IOrderBagService : IBaseService<OrderBagEntity>
    {
        /// <summary>
        /// Both filters are lists, so several orders and factories can be matched in one call.
        /// </summary>
        IEnumerable<OrderBagEntity> GetListByCondition(List<string> OrderId, List<string> FactoryId);
        void Save(OrderBagEntity orderBagEntity, List<string> purchaseIdList);
        IEnumerable<OrderBagEntity> GetCountAssign(WcfBaseEntity data);
        /// <summary>
        /// PurchaseState defaults to 1 when omitted, while SysMark must always be supplied.
        /// </summary>
        IEnumerable<ResGetCountRetrieveEntity> GetCountRetrieve(WcfBaseEntity data, int SysMark, int PurchaseState = 1);
        /// <summary>
        /// Save and Update below both take the same ReqRetrieveEntity, so callers choose between
        /// them by the operation, not by the data shape.
        /// </summary>
        void Save(ReqRetrieveEntity data);
        void Update(ReqRetrieveEntity data);
    }
}
