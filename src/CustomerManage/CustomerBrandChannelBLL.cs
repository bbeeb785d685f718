/*
 * Delegates customer brand channel reads and writes to CustomerBrandChannelService. Besides the
 * paged list, filtered list, lookup, remove and save, it exposes GetBrandsList. That method takes
 * the same kind of query JSON string as GetList but calls a separate service method. Results and
 * exceptions pass through untouched.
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
    public class CustomerBrandChannelBLL
    {
        /// <summary>
        /// One service instance per BLL, used by every method.
        /// </summary>
        private ICustomerBrandChannelService service = new CustomerBrandChannelService();

        /// <summary>
        /// 返回表格显示数据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<CustomerBrandChannelEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<CustomerBrandChannelEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public IEnumerable<CustomerBrandChannelEntity> GetBrandsList(string queryJson)
        {
            // Takes the same string input as GetList, but its rows come from a different service
            // method.
            return service.GetBrandsList(queryJson);
        }
        public CustomerBrandChannelEntity GetEntity(string keyValue)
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

                // Bare throw rethrows with the original stack trace.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerBrandChannelEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                // Save failures propagate unchanged, as in RemoveForm.
                throw;
            }
        }
    }
}
