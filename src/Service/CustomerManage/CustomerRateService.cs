using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.ClientUser;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerRateService : BaseService<CustomerRateEntity>, ICustomerRateService
    {
        public IEnumerable<CustomerRateEntity> GetList(string[] stringCustomerIds)
        {
            throw new NotImplementedException();
        }

        public void Save(ReqClientEditListCustomerRateEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
