/*
 * Forwards customer brands records to CustomerBrandsService. It offers paged and filtered lists,
 * GetListById, lookup by key, removal and saving, plus SaveBrandsForm for writing several entities
 * for one customer in a single call. No logic is added, and every write rethrows failures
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
    public class CustomerBrandsBLL
    {
        /// <summary>
        /// The only state, shared by all methods.
        /// </summary>
        private ICustomerBrandsService service = new CustomerBrandsService();

        public IEnumerable<CustomerBrandsEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<CustomerBrandsEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public IEnumerable<CustomerBrandsEntity> GetListById(string queryJson)
        {
            // Takes a string parameter named queryJson, like GetList, but calls the service's
            // GetListById instead.
            return service.GetListById(queryJson);
        }
        public CustomerBrandsEntity GetEntity(string keyValue)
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

                // Bare throw keeps the original exception and stack trace.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerBrandsEntity entity)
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
        /// The entity list comes first and the customer Id second; both are handed to the service
        /// together in one call.
        /// </summary>
        public void SaveBrandsForm(List<CustomerBrandsEntity> entitys, string customerId)
        {
            try
            {
                service.SaveBrandsForm(entitys, customerId);
            }
            catch (Exception)
            {

                // Any failure in the batch save reaches the caller unchanged.
                throw;
            }
        }
    }
}
