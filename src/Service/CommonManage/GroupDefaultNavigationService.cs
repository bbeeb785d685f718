/*
 * Maintains per-group copies of navigation entries. Reads count or list a group's rows, removal
 * and saving work on a whole group by GroupId, and Update refreshes the copied navigation fields.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Data.Repository;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CommonManage
{
    public class GroupDefaultNavigationService : BaseService<GroupDefaultNavigationEntity>, IGroupDefaultNavigationService
    {
        public List<GroupByDefaultNavigationEntity> GetPageGroupList()
        {
            // Produces one entry per distinct GroupId, with the number of rows in that group.
            return BaseRepository().IQueryable<GroupDefaultNavigationEntity>().GroupBy(t => t.GroupId)
                .Select(t => new GroupByDefaultNavigationEntity { GroupId = t.Key, Count = t.Count() }).ToList();
        }

        public IEnumerable<GroupDefaultNavigationEntity> GetGroupList(string groupId)
        {
            return BaseRepository().IQueryable<GroupDefaultNavigationEntity>(t => t.GroupId == groupId).OrderBy(t => t.SortCode).ToList();
        }

        /// <summary>
        /// Overrides the key-based removal: the argument is a GroupId, and every row of that group
        /// is deleted.
        /// </summary>
        public override void RemoveForm(string GroupId)
        {
            BaseRepository().Delete<GroupDefaultNavigationEntity>(t => t.GroupId == GroupId);
        }

        /// <summary>
        /// 以 list 替换该组的行
        /// </summary>
        public void SaveForm(string GroupId, List<GroupDefaultNavigationEntity> list)
        {
            using (var db = new Repository().BeginTrans())
            {
                // The delete and the insert run in one transaction. Create gives each incoming row
                // a key and CreateDate before GroupId is forced to the target group.
                db.Delete<GroupDefaultNavigationEntity>(t => t.GroupId == GroupId);
                list.ForEach(t => Create(t).GroupId = GroupId);
                db.Insert(list);
                db.Commit();
            }
        }

        /// <summary>
        /// 按导航表更新复制的字段
        /// </summary>
        public void Update()
        {
            using (var db = new Repository().BeginTrans())
            {
                // Each built entity carries only the row key plus FullName, ParentId and SortCode
                // from the navigation with the same NavigationId. Rows with no matching navigation
                // are left out of the update.
                db.Update((from g in db.FindList<GroupDefaultNavigationEntity>()
                           join n in db.FindList<NavigationEntity>() on g.NavigationId equals n.NavigationId
                           select new GroupDefaultNavigationEntity { GroupDefaultNavigationId = g.GroupDefaultNavigationId, FullName = n.FullName, ParentId = n.ParentId, SortCode = n.SortCode }).ToList());
                db.Commit();
            }
        }
    }
}
