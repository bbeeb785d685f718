using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CommonManage
{
    public class NavigationService : BaseService<NavigationEntity>, INavigationService
    {
        public bool ExistEnCode(string EnCode, string keyValue)
        {
            throw new NotImplementedException();
        }
    }
}
