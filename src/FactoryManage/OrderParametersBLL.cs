/*
 * Relays order parameter requests to an OrderParametersService: paged lists, lookups by factory or
 * by factory, channel and category, single loads, state changes, saves and removals. Each method
 * forwards its arguments once and returns the service's result, so null or empty ids are passed
 * straight on without checks here.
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
    public class OrderParametersBLL
    {
        /// <summary>
        /// Created per instance by the field initializer.
        /// </summary>
        private IOrderParametersService service = new OrderParametersService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<OrderParametersEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// Filters by a factory id instead of a JSON query string, unlike the GetList methods of
        /// the sibling classes.
        /// </summary>
        public IEnumerable<OrderParametersEntity> GetList(string FactoryId)
        {
            return service.GetList(FactoryId);
        }
        /// <summary>
        /// Overload narrowing the lookup to one factory, channel and category; all three ids go to
        /// the service in this order, and since they are all strings, swapped arguments still
        /// compile but query the wrong ids.
        /// </summary>
        public IEnumerable<OrderParametersEntity> GetList(string FactoryId, string ChannelId, string CategoryId)
        {
            return service.GetList(FactoryId, ChannelId, CategoryId);
        }



        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public OrderParametersEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            // Bare throw rethrows unchanged, as in every try block of this class.
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void UpdateState(string keyValue, int State)
        {
            try
            {
                service.UpdateState(keyValue, State);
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
        public void SaveForm(string keyValue, OrderParametersEntity entity)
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
