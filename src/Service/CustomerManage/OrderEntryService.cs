using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderEntryService : BaseService<OrderEntryEntity>, IOrderEntryService
    {
        public IEnumerable<FlyOrderEntryEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data)
        {
            throw new NotImplementedException();
        }

        public override List<OrderEntryEntity> GetList(string orderId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntryEntity> GetList(List<string> OrderIds)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CartEntityExt> GetListGroupBy(List<string> OrderIds)
        {
            throw new NotImplementedException();
        }

        public void Save(string keyValue, OrderEntryEntity entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntryEntity> GetToDaySumEnterprisePrice(string CustomerAId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntryEntity> GetList(ReqAssignChooseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<PurchaseGoodsData> GetListGroupBy(List<string> OrderIds, ReqGetPurchaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyOrderEntryEntity> GetOrderEntryAndPurchase(ReqGetPurchaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntryEntity> GetOrderEntryOfPurchase(ReqClientOrderEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
