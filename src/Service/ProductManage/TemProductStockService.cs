using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class TemProductStockService : BaseService<TemProductStockEntity>, ITemProductStockService
    {
        public void SaveForm(List<TemProductStockEntity> entityList)
        {
            throw new NotImplementedException();
        }

        public void Save(ReqFactoryStockEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
