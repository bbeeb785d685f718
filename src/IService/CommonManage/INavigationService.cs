using ObmeVex.Application.Entity.CommonManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CommonManage
{
    public interface INavigationService : IBaseService<NavigationEntity>
    {
        bool ExistEnCode(string EnCode, string keyValue);
    }
}
