using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class SpecService : BaseService<Product_SpecEntity>, ISpecService
    {
        public IEnumerable<Product_SpecEntity> GetPageList(Pagination pagination, ReqFactoryGetProductSpecListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Product_SpecEntity> GetList(ReqFactoryGetProductSpecListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Product_SpecEntity> GetList(List<string> Ids)
        {
            throw new NotImplementedException();
        }

        public void BatchUpdate(ReqFactoryEditProductSpecEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
