/*
 * Declares the service for group default navigation records. It adds a grouped page list, a lookup
 * by group, a save of a whole list for one group and an update that takes no arguments.
 */
using ObmeVex.Application.Entity.CommonManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface IGroupDefaultNavigationService : IBaseService<GroupDefaultNavigationEntity>
    {
        List<GroupByDefaultNavigationEntity> GetPageGroupList();
        IEnumerable<GroupDefaultNavigationEntity> GetGroupList(string groupId);
        /// <summary>
        /// The whole list is passed with its group id, so callers send the full set for that group
        /// in one call.
        /// </summary>
        void SaveForm(string GroupId, List<GroupDefaultNavigationEntity> list);
        void Update();
    }
}
