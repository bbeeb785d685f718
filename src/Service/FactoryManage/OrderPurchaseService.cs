using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderPurchaseService : BaseService<FactoryOrderPurchaseEntity>, IOrderPurchaseService
    {
        public IEnumerable<FactoryOrderPurchaseEntity> GetPageList(Pagination pagination, ReqFactoryGetOrderPurchaseList data, int intSysMark)
        {
            throw new NotImplementedException();
        }

        public void Add(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details)
        {
            throw new NotImplementedException();
        }

        public void Edit(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details)
        {
            throw new NotImplementedException();
        }
    }
}
