/*
 * Forwards customer address queries and edits to CustomerAddressService. Listing takes a
 * ReqClientAddressEntity request rather than a JSON string. The other methods look up, remove and
 * save by key, and the writes rethrow failures unchanged.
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
using ObmeVex.Application.WCF.Entity.Client;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerAddressBLL
    {
        /// <summary>
        /// Created with the BLL and shared by all its methods.
        /// </summary>
        private ICustomerAddressService service = new CustomerAddressService();

        public IEnumerable<CustomerAddressEntity> GetList(ReqClientAddressEntity queryJson)
        {
            // Despite its name, the parameter is a ReqClientAddressEntity request object, not a
            // JSON string; it is passed on as is.
            return service.GetList(queryJson);
        }
        public CustomerAddressEntity GetEntity(string keyValue)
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

                // Bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerAddressEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                // Save errors surface unchanged, as in RemoveForm.
                throw;
            }
        }
    }
}
