using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ScmUserService : BaseService<ScmUserEntity>, IScmUserService
    {
        public void UpdateState(string keyValue, int State)
        {
            throw new NotImplementedException();
        }
    }
}
