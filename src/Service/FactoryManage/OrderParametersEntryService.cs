using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderParametersEntryService : BaseService<OrderParametersEntryEntity>, IOrderParametersEntryService
    {
        public OrderParametersEntryEntity GetEntityByProductId(string keyValue)
        {
            throw new NotImplementedException();
        }

        public void Save(List<OrderParametersEntry> data)
        {
            throw new NotImplementedException();
        }
    }
}
