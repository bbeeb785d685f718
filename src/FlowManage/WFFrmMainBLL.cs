/*
 * Passes workflow form definition requests from callers to a WFFrmMainService held in a private
 * field, and returns its results unchanged. Reads come back as DataTable rows for the list and
 * paged queries and as a WFFrmMainEntity for a single key. Remove, save and state updates are
 * forwarded the same way. No state is kept besides the service object, and no call order is
 * required.
 */
using System.Data;
using ObmeVex.Util;
using ObmeVex.Application.IService.FlowManage;
using ObmeVex.Application.Service.FlowManage;
using System;
using ObmeVex.Application.Entity.FlowManage;
using ObmeVex.Util.WebControl;
namespace ObmeVex.Application.Busines.FlowManage
{
    public class WFFrmMainBLL
    {
        /// <summary>
        /// Typed as the interface but always built as WFFrmMainService by the field initializer, so
        /// each WFFrmMainBLL instance owns its own service.
        /// </summary>
        private WFFrmMainIService service = new WFFrmMainService();

        #region o取得瓜y理
        /// <summary>
        /// 分页加牟樵
        /// </summary>
        /// <param name="queryJson">e返回橛呗菲</param>
        /// <returns></returns>
        public DataTable GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        public DataTable GetAllList()
        {
            return service.GetAllList();
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public WFFrmMainEntity GetForm(string keyValue)
        {
            // The bare throw rethrows the original exception with its stack trace, so callers see
            // exactly what the service raised; every try block below does the same.
            try
            {
                return service.GetForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 提交瓜y理

        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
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
        /// I存瓜
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <param name="entity">bf男</param>
        /// <returns></returns>
        public int SaveForm(string keyValue, WFFrmMainEntity entity)
        {
            try
            {
                // The int from the service is returned as is; this layer gives it no meaning of
                // its own.
                return service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void UpdateState(string keyValue, int state)
        {
            try
            {
                service.UpdateState(keyValue, state);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
