using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class UserContactService : BaseService<UserContactEntity>, IUserContactService
    {
        public IEnumerable<UserContactEntity> GetPageList(Pagination pagination, UserContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<UserContactEntity> GetList(UserContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<NewUserContact> GetListFast(string[] ids)
        {
            throw new NotImplementedException();
        }

        public UserContactEntity UserLogin(UserContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public void UpdateState(string keyValue, int State)
        {
            throw new NotImplementedException();
        }

        public bool UserCheck(UserContactEntity entity)
        {
            throw new NotImplementedException();
        }
    }
}
