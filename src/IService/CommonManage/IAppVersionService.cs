/*
 * Declares the service for app version records, adding on top of the base contract a lookup that
 * returns one version for a project id.
 */
using ObmeVex.Application.Entity.CommonManage;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface IAppVersionService : IBaseService<AppVersionEntity>
    {
        AppVersionEntity GetTopOne(string ProjectId);
    }
}
