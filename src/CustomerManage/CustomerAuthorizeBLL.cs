/*
 * Passes customer authorization records to and from CustomerAuthorizeService. It offers a
 * JSON-filtered list, lookup by key, removal and saving, and has no paged variant. Results come
 * back untouched, and the catch blocks only rethrow.
 */
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerAuthorizeBLL
    {
        /// <summary>
        /// The only state; one service per BLL instance.
        /// </summary>
        private ICustomerAuthorizeService service = new CustomerAuthorizeService();

        public IEnumerable<CustomerAuthorizeEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public CustomerAuthorizeEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {

                // Bare throw rethrows the same exception, preserving its stack trace.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerAuthorizeEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                // A failed save reaches the caller unchanged.
                throw;
            }
        }


    }
}
