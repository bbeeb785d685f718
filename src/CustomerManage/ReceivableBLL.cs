/*
 * Handles receivables by forwarding a paged list of payments, the payment records of one order and
 * the saving of a receivable to an IReceivableService.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class ReceivableBLL
    {
        /// <summary>
        /// Created per ReceivableBLL by this initializer.
        /// </summary>
        private IReceivableService service = new ReceivableService();

        #region 获取数据
        /// <summary>
        /// 获取收款列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntity> GetPaymentPageList(Pagination pagination, string queryJson)
        {
            // The items are OrderEntity, not ReceivableEntity: this list is of orders, and their
            // payments are fetched separately through GetPaymentRecord.
            return service.GetPaymentPageList(pagination, queryJson);
        }
        /// <summary>
        /// 获取收款记录
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public IEnumerable<ReceivableEntity> GetPaymentRecord(string orderId)
        {
            // orderId is forwarded as given, and the records come back as the service returns
            // them.
            return service.GetPaymentRecord(orderId);
        }

        #endregion

        #region 提交数据
        /// <summary>
        /// 保存实体数据（新增、修改）
        /// </summary>
        /// <param name="entity">实体模型</param>
        /// <returns></returns>
        public void SaveForm(ReceivableEntity entity)
        {
            try
            {
                // No key is passed; the service alone decides from the entity whether to insert or
                // update, and any exception is rethrown unchanged.
                service.SaveForm(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
