using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderParametersService : BaseService<OrderParametersEntity>, IOrderParametersService
    {
        public override List<OrderParametersEntity> GetList(string FactoryId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderParametersEntity> GetList(string FactoryId, string ChannelId, string CategoryId)
        {
            throw new NotImplementedException();
        }

        public void UpdateState(string keyValue, int State)
        {
            throw new NotImplementedException();
        }
    }
}
