/*
 * Forwards records to an IScmService for paged and filtered lists, single fetch, delete, save and
 * a state change, returning results unchanged and adding no checks of its own.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class ScmBLL
    {
        /// <summary>
        /// One service object per instance, made by this initializer.
        /// </summary>
        private IScmService service = new ScmService();

        #region 获取数据
        public IEnumerable<ScmEntity> GetPageList(Pagination pagination, string queryJson)
        {
            // The paging object and JSON string are forwarded untouched.
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<ScmEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        /// <returns></returns>
        public ScmEntity GetEntity(string keyValue)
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
                // throw; rethrows the service exception with its stack trace intact.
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
        public void SaveForm(string keyValue, ScmEntity entity)
        {
            try
            {
                // keyValue and entity are handed over together, and the service chooses insert or
                // update.
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void UpdateState(string keyValue, int State)
        {
            try
            {
                // State is an int passed without any range or transition check here; any limits on
                // its value lie outside this class.
                service.UpdateState(keyValue, State);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
