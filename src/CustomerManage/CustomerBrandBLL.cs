/*
 * Wraps CustomerBrandService for customer brand records: paged and filtered lists, lookup by key,
 * removal and saving. SaveBrands additionally forwards a key, a brand entity and a list of
 * CustomerBrandChannelEntity rows together in one service call. Every write rethrows exceptions
 * unchanged.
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

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerBrandBLL
    {
        /// <summary>
        /// Shared by all methods of this BLL instance.
        /// </summary>
        private ICustomerBrandService service = new CustomerBrandService();

        public IEnumerable<CustomerBrandEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<CustomerBrandEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public CustomerBrandEntity GetEntity(string keyValue)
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

                // Bare throw keeps the original stack trace.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerBrandEntity entity)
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
        /// The brand entity and its channel list travel in a single call, so the service receives
        /// both together rather than through separate SaveForm calls.
        /// </summary>
        public void SaveBrands(string keyValue, CustomerBrandEntity entity, List<CustomerBrandChannelEntity> list)
        {
            try
            {
                service.SaveBrands(keyValue, entity, list);
            }
            catch (Exception)
            {

                // A failure anywhere in the combined save reaches the caller unchanged.
                throw;
            }
        }
    }
}
