using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryProductDiamondService : BaseService<BrandFactoryProductDiamondEntity>, IBrandFactoryProductDiamondService
    {
        public IEnumerable<BrandFactoryProductDiamondEntity> GetList(string BrandId, string CustomerId)
        {
            throw new NotImplementedException();
        }

        public BrandFactoryProductDiamondEntity GetEntity(string factoryId, string brandId)
        {
            throw new NotImplementedException();
        }
    }
}
