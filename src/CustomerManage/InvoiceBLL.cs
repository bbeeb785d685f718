/*
 * Routes invoice reads, saves and deletes to an IInvoiceService, passing each argument through and
 * returning the service's result untouched.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class InvoiceBLL
    {
        /// <summary>
        /// Created by the field initializer once per InvoiceBLL; every method calls into this one
        /// object.
        /// </summary>
        private IInvoiceService service = new InvoiceService();

        #region 获取数据
        public IEnumerable<InvoiceEntity> GetPageList(Pagination pagination, string queryJson)
        {
            // Paging and the JSON filter are forwarded as given; this class does not parse the
            // filter.
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<InvoiceEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        /// <returns></returns>
        public InvoiceEntity GetEntity(string keyValue)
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
                // The bare throw keeps the service's exception and stack trace as raised.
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
        public void SaveForm(string keyValue, InvoiceEntity entity)
        {
            try
            {
                // keyValue and entity go to the service, which chooses between insert and update;
                // no checks happen here.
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
