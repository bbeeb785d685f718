/*
 * Relays sales counter requests to a CounterService: paged and JSON-filtered lists, single loads
 * by key, removal and save. Each method makes one service call and hands back its result or
 * exception untouched, so any filtering, validation or key handling happens in the service.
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
    public class CounterBLL
    {
        /// <summary>
        /// Created per CounterBLL instance by the field initializer; nothing is shared between
        /// instances.
        /// </summary>
        private ICounterService service = new CounterService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<CounterEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// Takes the same queryJson text as GetPageList but with no Pagination argument, so no
        /// paging is requested.
        /// </summary>
        public IEnumerable<CounterEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public CounterEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            // A bare throw rethrows the same exception with its stack trace, so this try block
            // changes nothing callers observe.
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
        public void SaveForm(string keyValue, CounterEntity entity)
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
