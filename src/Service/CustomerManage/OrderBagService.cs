using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Purchase;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderBagService : BaseService<OrderBagEntity>, IOrderBagService
    {
        public IEnumerable<OrderBagEntity> GetListByCondition(List<string> OrderId, List<string> FactoryId)
        {
            throw new NotImplementedException();
        }

        public void Save(OrderBagEntity orderBagEntity, List<string> purchaseIdList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderBagEntity> GetCountAssign(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResGetCountRetrieveEntity> GetCountRetrieve(WcfBaseEntity data, int SysMark, int PurchaseState = 1)
        {
            throw new NotImplementedException();
        }

        public void Save(ReqRetrieveEntity data)
        {
            throw new NotImplementedException();
        }

        public void Update(ReqRetrieveEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
