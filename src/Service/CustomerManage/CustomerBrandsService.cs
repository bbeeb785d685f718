using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerBrandsService : BaseService<CustomerBrandsEntity>, ICustomerBrandsService
    {
        public IEnumerable<CustomerBrandsEntity> GetListById(string queryJson)
        {
            throw new NotImplementedException();
        }

        public void SaveBrandsForm(List<CustomerBrandsEntity> entitys, string customerId)
        {
            throw new NotImplementedException();
        }
    }
}
