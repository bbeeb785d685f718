using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using System;

namespace ObmeVex.Application.Service.CommonManage
{
    public class AppVersionService : BaseService<AppVersionEntity>, IAppVersionService
    {
        public AppVersionEntity GetTopOne(string ProjectId)
        {
            throw new NotImplementedException();
        }
    }
}
