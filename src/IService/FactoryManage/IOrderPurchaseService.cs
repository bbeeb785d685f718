/*
 * Service contract for FactoryOrderPurchaseEntity records. These are distinct from the
 * CustomerManage OrderPurchaseEntity with a service of the same name. It adds a paged query from a
 * factory request with a SysMark int, and Add and Edit methods that carry a purchase header with
 * its OrderPurchaseEntryEntity lines.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.FactoryManage
{
    public interface IOrderPurchaseService : IBaseService<FactoryOrderPurchaseEntity>
    {
        IEnumerable<FactoryOrderPurchaseEntity> GetPageList(Pagination pagination, ReqFactoryGetOrderPurchaseList data, int intSysMark);
        /// <summary>
        /// Add and Edit share one signature, so the caller chooses the operation and passes the
        /// header and detail lines together.
        /// </summary>
        void Add(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details);
        void Edit(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details);
    }
}
