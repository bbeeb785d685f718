using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TemProductMainService : BaseService<TemProductMainEntity>, ITemProductMainService
    {
        public void Save(ReqFactoryEditProductStockEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
