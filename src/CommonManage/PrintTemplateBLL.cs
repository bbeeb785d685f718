/*
 * Forwards print template operations to IPrintTemplateService. Listing comes in two forms, a JSON
 * query string or a typed ReqGetListPrintTemplateEntity, both paged through Pagination.
 * BatchUpdate passes a single ReqPrintTemplateEntity in one call. Methods only delegate, and where
 * try/catch appears it rethrows with a bare throw, so wrapped and unwrapped methods report errors
 * alike.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.Service.CommonManage;
using ObmeVex.Application.WCF.Entity.Common;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CommonManage
{
    public class PrintTemplateBLL
    {
        /// <summary>
        /// Concrete PrintTemplateService created with each PrintTemplateBLL; every method uses it.
        /// </summary>
        private IPrintTemplateService service = new PrintTemplateService();
        /// <summary>
        /// 列表数据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<PrintTemplateEntity> GetPageList(Pagination pagination, string queryJson)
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

        /// <summary>
        /// Overload for typed requests: it uses the same Pagination object, but the filter is
        /// carried in the request entity instead of a JSON string.
        /// </summary>
        public IEnumerable<PrintTemplateEntity> GetPageList(Pagination pagination, ReqGetListPrintTemplateEntity data)
        {
            try
            {
                return service.GetPageList(pagination, data);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<PrintTemplateEntity> GetList(string queryJson)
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

        /// <summary>
        /// 获取实体类
        /// </summary>
        /// <param name="keyValue">id</param>
        /// <returns></returns>
        public PrintTemplateEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="keyValue">id</param>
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
        /// <summary>
        /// 保存表单
        /// </summary>
        /// <param name="keyValue">id</param>
        /// <param name="entity">实体</param>
        public void SaveForm(string keyValue, PrintTemplateEntity entity)
        {
            // Not wrapped in try/catch; exceptions from the service propagate exactly as they do
            // from the wrapped methods.
            service.SaveForm(keyValue, entity);
        }
        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="data"></param>
        public void BatchUpdate(ReqPrintTemplateEntity data)
        {
            // The request entity goes to the service unchanged in a single call.
            service.BatchUpdate(data);
        }
    }
}
