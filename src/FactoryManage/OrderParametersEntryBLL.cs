/*
 * Relays order parameter entry requests to an OrderParametersEntryService, covering lists, loads
 * by key or by product id, removal and two save paths. SaveForm writes one
 * OrderParametersEntryEntity. Save sends a whole list of OrderParametersEntry objects, a separate
 * type from the WCF entity namespace. Every method returns or throws whatever the service does.
 */
using ObmeVex.Util;
using System;
using ObmeVex.Application.Service.FactoryManage;
using System.Collections.Generic;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class OrderParametersEntryBLL
    {
        /// <summary>
        /// Built once per instance by the field initializer.
        /// </summary>
        private IOrderParametersEntryService service = new OrderParametersEntryService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<OrderParametersEntryEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<OrderParametersEntryEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }



        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public OrderParametersEntryEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }


        /// <summary>
        /// 用ProductIdid取订单明细
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public OrderParametersEntryEntity GetEntityByProductId(string keyValue)
        {
            // Same return type as GetEntity, but the string goes to the service's product id
            // lookup, not its lookup by entry key.
            return service.GetEntityByProductId(keyValue);
        }


        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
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
        public void SaveForm(string keyValue, OrderParametersEntryEntity entity)
        {
            // Unlike RemoveForm, no try block wraps this call; since those blocks only rethrow,
            // exceptions reach the caller the same way.
            service.SaveForm(keyValue, entity);
        }

        /// <summary>
        /// Passes the whole list in one call; an empty or null list goes to the service unchecked.
        /// </summary>
        public void Save(List<OrderParametersEntry> data)
        {
            service.Save(data);
        }

    }
}
