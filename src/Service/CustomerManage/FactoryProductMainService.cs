using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductMainService : BaseService<FactoryProductMainEntity>, IFactoryProductMainService
    {
        public IEnumerable<FactoryProductMainEntity> GetList(string CustomerId, string FactoryId)
        {
            throw new NotImplementedException();
        }
    }
}
