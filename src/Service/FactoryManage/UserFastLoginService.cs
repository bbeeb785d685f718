using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.FactoryUser;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class UserFastLoginService : BaseService<UserFastLoginEntity>, IUserFastLoginService
    {
        public List<ResFactoryGetListUserFastLoginEntity> GetList(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public List<GroupUserFastLoginEntity> GetGroupList(string queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<NewUserContact> GetContactListJson(string userName)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(string keyValue, string userIds, string UserName)
        {
            throw new NotImplementedException();
        }

        public bool ValidateUserName(string UserName)
        {
            throw new NotImplementedException();
        }
    }
}
