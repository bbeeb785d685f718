using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryContactService : BaseService<FactoryContactEntity>, IFactoryContactService
    {
        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryContactEntity> GetPageListFactory(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson, string OpenCustomers)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqFactoryCustomerQuoteEntity data)
        {
            throw new NotImplementedException();
        }

        public bool CheckExsit(FactoryContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryContactChannel> GetFactoryContactPageList(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public void BatchSaveQuote(FactoryContactEntity entity)
        {
            throw new NotImplementedException();
        }

        public void Save(string keyValue, FactoryContactEntity entity, Dictionary<OperationType, List<FactoryProductChannelEntity>> dicChannelList, Dictionary<OperationType, List<FactoryProductGoldTypeItemEntity>> dicGoldTypeItemList, Dictionary<OperationType, List<FactoryProductDiamondEntity>> dicDiamondList)
        {
            throw new NotImplementedException();
        }

        public void SaveQuote(ReqFactoryCustomerQuoteDiscountEntity data)
        {
            throw new NotImplementedException();
        }

        public void Remove(string keyValue)
        {
            throw new NotImplementedException();
        }

        public void DifferenceUpdate(string CustomerId = "", string FactoryId = "")
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryContactEntity> GetListByCustomerId(string CustomerId)
        {
            throw new NotImplementedException();
        }
    }
}
