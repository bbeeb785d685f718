using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerBrandService : BaseService<CustomerBrandEntity>, ICustomerBrandService
    {
        public void SaveBrands(string keyValue, CustomerBrandEntity entity, List<CustomerBrandChannelEntity> list)
        {
            throw new NotImplementedException();
        }
    }
}
