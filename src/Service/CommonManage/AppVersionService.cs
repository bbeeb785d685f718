/*
 * Returns the newest version row of a project. Rows with that ProjectId are sorted by VersionCode
 * descending and the first is taken, or null if the project has none.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using System.Linq;

namespace ObmeVex.Application.Service.CommonManage
{
    public class AppVersionService : BaseService<AppVersionEntity>, IAppVersionService
    {
        public AppVersionEntity GetTopOne(string ProjectId)
        {
            return BaseRepository().IQueryable<AppVersionEntity>(t => t.ProjectId == ProjectId).OrderByDescending(t => t.VersionCode).FirstOrDefault();
        }
    }
}
