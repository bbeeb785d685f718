using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TemDiamondService : BaseService<TemDiamondEntity>, ITemDiamondService
    {
        public void Save(ReqFactoryDiamondEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
