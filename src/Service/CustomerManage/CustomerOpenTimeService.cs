using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerOpenTimeService : BaseService<CustomerOpenTimeEntity>, ICustomerOpenTimeService
    {
        public void SaveOpenTime(List<CustomerOpenTimeEntity> list)
        {
            throw new NotImplementedException();
        }
    }
}
