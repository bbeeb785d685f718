using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryContactService : BaseService<BrandFactoryContactEntity>, IBrandFactoryContactService
    {
        public IEnumerable<BrandAndFactory> GetPageListBrandAndFactory(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public void SaveBrandFactoryBase(ListBrandFactoryBase entity, string keyValue)
        {
            throw new NotImplementedException();
        }
    }
}
