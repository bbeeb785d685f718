/*
 * Serves customer records by handing reads, saves, deletes, a name-and-mobile existence check and
 * a register-count report to an ICustomerTemService, adding no logic of its own. Each method
 * passes its arguments over unchanged and returns the service's result as is, so filtering, paging
 * and persistence rules are all decided in the service. The service object is created when a
 * CustomerTemBLL is constructed, and every call on that instance uses it.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.Code;
using System.Data.Common;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Application.WCF.Entity.Client;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerTemBLL
	{
		/// <summary>
		/// Fixed to the concrete CustomerTemService; the field is private and set only here, so
		/// another implementation cannot be supplied through this class.
		/// </summary>
		private ICustomerTemService service = new CustomerTemService();

		#region 获取数据
		public IEnumerable<CustomerTemEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerTemEntity data)
		{
			// The filter here is a typed request object, while GetList below takes a JSON string.
			return service.GetPageList(pagination,data);
		}
        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<CustomerTemEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        /// <returns></returns>
        public CustomerTemEntity GetEntity(string keyValue)
		{
			return service.GetEntity(keyValue);
		}
		#endregion

		#region 提交数据
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        public void RemoveForm(string keyValue)
        {
            try
            {
                // The catch block only rethrows with a bare throw, which keeps the original stack
                // trace, so the caller sees the service's exception exactly as raised.
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 保存实体数据（新增、修改）
        /// </summary>
        /// <param name="keyValue">主键值</param>
        /// <param name="entity">实体模型</param>
        /// <returns></returns>
        public void SaveForm(string keyValue ,CustomerTemEntity entity)
        {
            try
            {
                service.SaveForm(keyValue,entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        public bool ExistTemFullName(string fullName, string mobile)
        {
            // The true or false comes straight from the service; how the full name and mobile are
            // matched is decided there.
            return service.ExistTemFullName(fullName,mobile);
        }
        public IEnumerable<ResRpRegisterCountEntity> GetRpRegisterCount(ReqClientReportEntity data)
        {
            return service.GetRpRegisterCount(data);
        }

    }
}
