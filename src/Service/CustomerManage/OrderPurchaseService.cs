using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Purchase;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderPurchaseService : BaseService<OrderPurchaseEntity>, IOrderPurchaseService
    {
        public IEnumerable<OrderPurchaseEntity> GetListByPurchaseId(List<string> PurchaseIds)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResGetCountChooseEntity> GetCountChoose(WcfBaseEntity data, int SysMark)
        {
            throw new NotImplementedException();
        }

        public void Save(List<OrderPurchaseEntity> orderPurchaseList)
        {
            throw new NotImplementedException();
        }

        public void BatchUpdate(List<OrderPurchaseEntity> orderPurchaseList)
        {
            throw new NotImplementedException();
        }

        public void MovePurchase(OrderPurchaseEntity orderPurchaseEntity, OrderPurchaseEntity orderPurchaseEntityNewAdd)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderPurchaseEntity> GetListByCondition(List<string> OrderId, string FactoryId)
        {
            throw new NotImplementedException();
        }
    }
}
