using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerContactService : BaseService<CustomerContactEntity>, ICustomerContactService
    {
        public IEnumerable<CustomerContactEntity> GetPageList(Pagination pagination, ReqClientGetListUserEntity entity)
        {
            throw new NotImplementedException();
        }

        public void UpdateState(string keyValue, int State)
        {
            throw new NotImplementedException();
        }

        public CustomerContactEntity UserLogin(CustomerContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public bool UserCheck(CustomerContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerContactEntity> GetList(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<string> GetManageList(string CustomerId)
        {
            throw new NotImplementedException();
        }
    }
}
