/*
 * Forwards customer rate data to CustomerRateService. GetList takes either a query JSON string or
 * an array of customer Id strings. Single records are looked up, removed and saved by key, and
 * Save sends a ReqClientEditListCustomerRateEntity request in one call. Only RemoveForm and
 * SaveForm use try/catch, and those rethrow.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.WCF.Entity.ClientUser;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerRateBLL
    {
        /// <summary>
        /// The only state; one service per BLL.
        /// </summary>
        private ICustomerRateService service = new CustomerRateService();

        public IEnumerable<CustomerRateEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<CustomerRateEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public IEnumerable<CustomerRateEntity> GetList(string[] stringCustomerIds)
        {
            // Takes an array of customer Ids instead of a JSON string; the array goes to the
            // service as given.
            return service.GetList(stringCustomerIds);
        }
        public CustomerRateEntity GetEntity(string keyValue)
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

                // Bare throw preserves the original exception and stack trace.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerRateEntity entity)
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
        /// <summary>
        /// The request object goes straight to the service, with no try/catch around the call.
        /// </summary>
        public void Save(ReqClientEditListCustomerRateEntity data)
        {
            service.Save(data);
        }
    }
}
