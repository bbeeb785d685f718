/*
 * Service contract for Receivable entities, adding a paged payment view over orders, payment
 * records per order and a single-entity save.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IReceivableService : IBaseService<ReceivableEntity>
    {
        /// <summary>
        /// Pages over OrderEntity rows, not ReceivableEntity, filtered by a query JSON string.
        /// </summary>
        IEnumerable<OrderEntity> GetPaymentPageList(Pagination pagination, string queryJson);
        IEnumerable<ReceivableEntity> GetPaymentRecord(string orderId);
        void SaveForm(ReceivableEntity entity);
    }
}
