using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryProductIdService : BaseService<BrandFactoryProductIdEntity>, IBrandFactoryProductIdService
    {
        public IEnumerable<ProductAndBarcode> GetHaveBarcodes(string BrandId, string FactoryId)
        {
            throw new NotImplementedException();
        }
    }
}
