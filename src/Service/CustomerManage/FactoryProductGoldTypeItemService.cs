using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductGoldTypeItemService : BaseService<FactoryProductGoldTypeItemEntity>, IFactoryProductGoldTypeItemService
    {
        public IEnumerable<FactoryProductGoldTypeItemEntity> GetList(string CustomerId, string FactoryId = null)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryProductGoldTypeItemEntity> GetListGoldTypeItem(string queryJson)
        {
            throw new NotImplementedException();
        }
    }
}
