/*
 * Business-layer access to customer groups through CustomerGroupService. Paging takes a
 * ReqClientGetListCustomerGroupEntity request, and listing takes a CustomerGroupEntity as its
 * filter rather than a JSON string. Save forwards a group together with CustomerAuthorizeEntity
 * lists keyed by OperationType, so one service call receives the group and its grouped
 * authorization changes. CheckCustomerGroup returns the service's bool unchanged.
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
    public class CustomerGroupBLL
    {
        /// <summary>
        /// Created with the BLL and used by every method.
        /// </summary>
        private ICustomerGroupService service = new CustomerGroupService();

        /// <summary>
        /// The request object is passed on as is, alongside the pagination.
        /// </summary>
        public IEnumerable<CustomerGroupEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerGroupEntity queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<CustomerGroupEntity> GetList(CustomerGroupEntity entity)
        {
            // Filters by a CustomerGroupEntity instead of a query string; the entity is handed to
            // the service unchanged.
            return service.GetList(entity);
        }
        public CustomerGroupEntity GetEntity(string keyValue)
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

                // Bare throw preserves the original stack trace for the caller.
                throw;
            }
        }
        public void SaveForm(string keyValue, CustomerGroupEntity entity)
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
        /// 保存
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="entity"></param>
        /// <param name="dicList"></param>
        public void Save(string keyValue, CustomerGroupEntity entity, Dictionary<OperationType, List<CustomerAuthorizeEntity>> dicList)
        {
            // Each OperationType key in the dictionary maps to its own list of
            // CustomerAuthorizeEntity rows. The whole dictionary goes to the service in one call,
            // with no try/catch around it.
            service.Save(keyValue, entity, dicList);

        }
        /// <summary>
        /// 客户组名称重复检测
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool CheckCustomerGroup(CustomerGroupEntity entity)
        {
            // The bool comes straight from the service; no check happens in this class.
            return service.CheckCustomerGroup(entity);
        }
    }
}
