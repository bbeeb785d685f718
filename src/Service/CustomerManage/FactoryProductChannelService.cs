using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductChannelService : BaseService<FactoryProductChannelEntity>, IFactoryProductChannelService
    {
        public IEnumerable<FactoryProductChannelEntity> GetList(string CustomerId, string FactoryId = null)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryProductChannelEntity> GetListChannel(string queryJson)
        {
            throw new NotImplementedException();
        }
    }
}
