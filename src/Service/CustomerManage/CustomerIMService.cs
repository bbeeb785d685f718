using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerIMService : BaseService<CustomerIMEntity>, ICustomerIMService
    {
    }
}
