/*
 * Forwards customer contact operations to ICustomerContactService. These cover paged and filtered
 * lists, lookup, delete, save, state updates, login, a registration check, and the managed ids for
 * a customer. Lists can be requested by JSON query string, by a ReqClientGetListUserEntity, or by
 * a WcfBaseEntity. None of the methods adds logic, and the try/catch wrappers rethrow with a bare
 * throw.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerContactBLL
    {
        /// <summary>
        /// Concrete CustomerContactService created per instance and used by every method.
        /// </summary>
        private ICustomerContactService service = new CustomerContactService();
        // 获取列表
        public IEnumerable<CustomerContactEntity> GetPageList(Pagination pagination, ObmeVex.Application.WCF.Entity.ClientUser.ReqClientGetListUserEntity entity)
        {
            try
            {
                // Typed-request overload; the string-query form below uses the same Pagination but
                // a JSON filter.
                return service.GetPageList(pagination, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<CustomerContactEntity> GetPageList(Pagination pagination, string queryJson)
        {
            try
            {
                return service.GetPageList(pagination, queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<CustomerContactEntity> GetList(string queryJson)
        {
            try
            {
                return service.GetList(queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取实体类
        public CustomerContactEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        //删除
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
        //保存表单
        public string SaveForm(string keyValue, CustomerContactEntity entity)
        {
            // Returns the service's string result as is and, unlike RemoveForm, has no try/catch;
            // errors still reach the caller unchanged.
            return service.SaveForm(keyValue, entity);
        }

        /// <summary>
        /// 更新操作状态
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="State"></param>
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
        /// 登录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public CustomerContactEntity UserLogin(CustomerContactEntity entity)
        {
            // The entity is passed whole, and the returned contact comes straight from the service
            // with no null check in this class.
            return service.UserLogin(entity);
        }
        /// <summary>
        /// 注册检测
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UserCheck(CustomerContactEntity entity)
        {
            // Returns the service's bool unchanged; the entity is not inspected here.
            return service.UserCheck(entity);
        }
        /// <summary>
        /// 联系人列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<CustomerContactEntity> GetList(WcfBaseEntity data)
        {
            // Overload selected by a WcfBaseEntity argument rather than a query string.
            return service.GetList(data);
        }
        /// <summary>
        /// 获取采购员负责的列表
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <returns></returns>
        public IEnumerable<string> GetManageList(string CustomerId)
        {
            // Returns string values rather than contact entities, straight from the service.
            return service.GetManageList(CustomerId);
        }
    }
}
