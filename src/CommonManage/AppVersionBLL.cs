/*
 * Passes app version records between callers and IAppVersionService: paged and query-filtered
 * lists, lookup by key, the top record for a project, delete and save. No method adds logic of its
 * own; each forwards its arguments unchanged and returns the service result. The try/catch blocks
 * rethrow with a bare throw, so exceptions reach the caller with their stack trace intact, the
 * same as in the unwrapped methods.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.Service.CommonManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CommonManage
{
    public class AppVersionBLL
    {
        /// <summary>
        /// Each AppVersionBLL instance builds its own AppVersionService, and every method goes
        /// through it.
        /// </summary>
        private IAppVersionService service = new AppVersionService();
        // 获取列表
        public IEnumerable<AppVersionEntity> GetPageList(Pagination pagination, string queryJson)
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
        public IEnumerable<AppVersionEntity> GetList(string queryJson)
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
        public AppVersionEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// 获取项目中最新的
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public AppVersionEntity GetTopOne(string ProjectId)
        {
            // Only the ProjectId is passed; the service decides which record counts as the top
            // one.
            return service.GetTopOne(ProjectId);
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
        public void SaveForm(string keyValue, AppVersionEntity entity)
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
    }
}
