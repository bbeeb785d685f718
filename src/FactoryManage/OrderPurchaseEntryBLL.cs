/*
 * Relays purchase order line requests to an OrderPurchaseEntryService: paged and JSON-filtered
 * lists, a single load by key, removal and single-line saves. Each method is one service call
 * whose result or exception passes through unchanged. Lines can also be saved with their header
 * through OrderPurchaseBLL.Add and Edit, which take lists of the same entity.
 */
using ObmeVex.Util;
using System;
using ObmeVex.Application.Service.FactoryManage;
using System.Collections.Generic;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.IService.FactoryManage;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class OrderPurchaseEntryBLL
    {
        /// <summary>
        /// Created per instance by the field initializer; no state is shared.
        /// </summary>
        private IOrderPurchaseEntryService service = new OrderPurchaseEntryService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<OrderPurchaseEntryEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<OrderPurchaseEntryEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public OrderPurchaseEntryEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            // Bare throw rethrows unchanged, so the try block adds no handling.
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// I存瓜
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <param name="entity">bf男</param>
        public void SaveForm(string keyValue, OrderPurchaseEntryEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                throw;
            }
        }

    }
}
