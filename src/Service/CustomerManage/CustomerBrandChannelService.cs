using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerBrandChannelService : BaseService<CustomerBrandChannelEntity>, ICustomerBrandChannelService
    {
        public IEnumerable<CustomerBrandChannelEntity> GetBrandsList(string queryJson)
        {
            throw new NotImplementedException();
        }
    }
}
