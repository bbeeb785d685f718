/*
 * Forwards default-navigation operations to IGroupDefaultNavigationService, where rows are handled
 * both one at a time and per group. Reads come as a paged or query-filtered list, a grouped list,
 * all rows for one group id, or a single entity. Writes remove or save by group id and take the
 * full list for that group in one call. Every wrapper rethrows with a bare throw, so exceptions
 * and their stack traces reach the caller unchanged.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.Service.CommonManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CommonManage
{
    public class GroupDefaultNavigationBLL
    {
        /// <summary>
        /// Interface-typed field set to a concrete GroupDefaultNavigationService, one instance per
        /// BLL object.
        /// </summary>
        private IGroupDefaultNavigationService service = new GroupDefaultNavigationService();
        /// <summary>
        /// 列表数据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<GroupDefaultNavigationEntity> GetPageList(Pagination pagination, string queryJson)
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
        /// Takes no filter or paging argument and returns a List built by the service, typed as the
        /// grouped GroupByDefaultNavigationEntity rather than the row entity.
        /// </summary>
        public List<GroupByDefaultNavigationEntity> GetPageGroupList()
        {
            try
            {
                return service.GetPageGroupList();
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
        public IEnumerable<GroupDefaultNavigationEntity> GetList(string queryJson)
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
        /// 根据组获取列表
        /// </summary>
        /// <param name="groupId">id</param>
        /// <returns></returns>
        public IEnumerable<GroupDefaultNavigationEntity> GetGroupList(string groupId)
        {
            return service.GetGroupList(groupId);
        }
        /// <summary>
        /// 获取实体类
        /// </summary>
        /// <param name="keyValue">id</param>
        /// <returns></returns>
        public GroupDefaultNavigationEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="GroupId">id</param>
        public void RemoveForm(string GroupId)
        {
            try
            {
                // The group id is the only key handed to the service for the delete.
                service.RemoveForm(GroupId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 保存表单
        /// </summary>
        /// <param name="GroupId">id</param>
        /// <param name="list">实体集合</param>
        public void SaveForm(string GroupId, List<GroupDefaultNavigationEntity> list)
        {
            try
            {
                // The group id and the whole entity list go to the service together in a single
                // call; no per-item check against GroupId is made here.
                service.SaveForm(GroupId, list);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            try
            {
                // Takes no arguments, so what gets updated is fixed entirely by the service.
                service.Update();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
