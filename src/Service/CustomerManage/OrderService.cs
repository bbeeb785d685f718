using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderService : BaseService<OrderEntity>, IOrderService
    {
        public IEnumerable<OrderEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntity> GetList(ReqClientGetListOrderEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResClientCountEntity> GetCountOrder(ReqClientCountEntity data, int layer)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResClientCountOrderGoldTypeItemEntity> GetCountOrderGoldTypeItem(ReqClientCountEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResClientCountNumsEntity> GetCountOrderNums(WcfBaseEntity data, int layer)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResClientCountWeightOrderEntity> GetCountWeightOrder(ReqClientCountWeightOrderEntity data, int layer)
        {
            throw new NotImplementedException();
        }

        public OrderEntity GetPrevOrNextEntity(string keyValue, int type)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(string keyValue, OrderEntity entity, List<OrderEntryEntity> entitys, string[] OrderCartIds)
        {
            throw new NotImplementedException();
        }

        public void Save(string keyValue, OrderEntity entity)
        {
            throw new NotImplementedException();
        }

        public void SaveState(ReqClientOrderEntity data, OrderEntity entity, string orderState, string detailOrderState, string userName)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntity> GetCountAssign(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Factorys> GetConditionAssignChooseFactory(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Channel> GetConditionAssignChooseChannel(WcfBaseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntity> GetListAssignChoose(ReqGetListAssignChooseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Factorys> GetListAssignChooseFactory(ReqGetListAssignChooseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Channels> GetListAssignChooseChannel(ReqGetListAssignChooseEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderBagGoods> GetListGoldTypeItem(ReqGetListAssignChooseEntity data, int SysMark)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntity> GetListPurchase(ReqGetPurchaseEntity data, int SysMark)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntity> GetListRetrieveChoose(ReqGetListAssignChooseEntity data, int SysMark)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<OrderEntity> GetListRetrieve(ReqGetPurchaseEntity data, int SysMark)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpOrderCountByDateEntity> GetRpOrderCountByDate(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpOrderCountByChannelEntity> GetRpOrderCountByChannel(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpOrderCountByGoldTypeItemEntity> GetRpOrderCountByGoldTypeItem(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
