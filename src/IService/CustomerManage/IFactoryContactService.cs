/*
 * Service contract for FactoryContact entities, the links between customers and factories. It adds
 * several paged queries, each taking its filter as a typed request object, plus quote saving for
 * single and batch cases. A Save method carries a contact together with its channel,
 * gold-type-item and diamond child lists. Cleanup and resync are handled by Remove and
 * DifferenceUpdate.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IFactoryContactService : IBaseService<FactoryContactEntity>
    {
        /// <summary>
        /// This and the overload two lines below share a name and differ only in the request type,
        /// so the compiler picks one by the second argument's static type.
        /// </summary>
        IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson);
        /// <summary>
        /// Adds an OpenCustomers string to the same request used by GetPageList.
        /// </summary>
        IEnumerable<FactoryContactEntity> GetPageListFactory(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson, string OpenCustomers);
        IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqFactoryCustomerQuoteEntity data);
        bool CheckExsit(FactoryContactEntity entity);
        IEnumerable<FactoryContactChannel> GetFactoryContactPageList(Pagination pagination, string queryJson);
        void BatchSaveQuote(FactoryContactEntity entity);
        /// <summary>
        /// Each child collection is grouped into lists keyed by OperationType, the same shape as
        /// the inherited Save(Dictionary&lt;OperationType, List&lt;T&gt;&gt;), so one call carries
        /// all three child sets along with the contact.
        /// </summary>
        void Save(string keyValue, FactoryContactEntity entity, Dictionary<OperationType, List<FactoryProductChannelEntity>> dicChannelList, Dictionary<OperationType, List<FactoryProductGoldTypeItemEntity>> dicGoldTypeItemList, Dictionary<OperationType, List<FactoryProductDiamondEntity>> dicDiamondList);
        void SaveQuote(ReqFactoryCustomerQuoteDiscountEntity data);
        void Remove(string keyValue);
        /// <summary>
        /// Both ids are optional with string defaults, so the method can be called with either,
        /// both or neither.
        /// </summary>
        void DifferenceUpdate(string CustomerId = "", string FactoryId = "");
        IEnumerable<FactoryContactEntity> GetListByCustomerId(string CustomerId);
    }
}
