/*
 * Forwards main factory-product records to an IFactoryProductMainService for paging,
 * customer-and-factory lookup, single fetch, delete and save. It keeps no state besides that
 * service and returns each result unchanged.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class FactoryProductMainBLL
    {
        /// <summary>
        /// Built once per instance here; all methods use it.
        /// </summary>
        private IFactoryProductMainService service = new FactoryProductMainService();

        #region 获取数据
        public IEnumerable<FactoryProductMainEntity> GetPageList(Pagination pagination, string queryJson)
        {
            // This class has no JSON-only GetList, so filtering goes through this JSON string with
            // paging or through the customer-and-factory lookup.
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// 根据客户ID 工厂ID获取客户下工厂列表
        /// </summary>
        /// <param name="CustomerId">客户Id</param>
        /// <param name="FactoryId">工厂Id</param>
        /// <returns></returns>
        public IEnumerable<FactoryProductMainEntity> GetList(string CustomerId, string FactoryId)
        {
            // Both ids are required parameters with no defaults and are forwarded unchecked.
            return service.GetList(CustomerId, FactoryId);
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        /// <returns></returns>
        public FactoryProductMainEntity GetEntity(string keyValue)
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
                // The bare throw rethrows the exception unchanged, keeping its stack trace.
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
        public void SaveForm(string keyValue, FactoryProductMainEntity entity)
        {
            try
            {
                // Insert or update is settled by the service from the key and entity.
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
