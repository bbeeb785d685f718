/*
 * Service contract for OrderEntity records and the main entry point for order queries. It covers
 * paged and plain listing from client requests, and counts and weights split by a layer argument.
 * Previous or next navigation, saving an order together with its entry lines and cart ids, and
 * state changes are also here. Assignment, purchase and retrieve queries return orders or factory
 * and channel views. The date, channel and gold-type-item report queries each take a
 * ReqClientReportEntity.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IOrderService : IBaseService<OrderEntity>
    {
        IEnumerable<OrderEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data);
        IEnumerable<OrderEntity> GetList(ReqClientGetListOrderEntity data);
        /// <summary>
        /// The layer int is passed through with the request; GetCountOrderNums and
        /// GetCountWeightOrder take the same extra argument.
        /// </summary>
        IEnumerable<ResClientCountEntity> GetCountOrder(ReqClientCountEntity data, int layer);
        IEnumerable<ResClientCountOrderGoldTypeItemEntity> GetCountOrderGoldTypeItem(ReqClientCountEntity data);
        IEnumerable<ResClientCountNumsEntity> GetCountOrderNums(WcfBaseEntity data, int layer);
        IEnumerable<ResClientCountWeightOrderEntity> GetCountWeightOrder(ReqClientCountWeightOrderEntity data, int layer);
        /// <summary>
        /// The direction is chosen by the int type argument, not an enum, so callers must pass the
        /// values the implementation expects.
        /// </summary>
        OrderEntity GetPrevOrNextEntity(string keyValue, int type);
        /// <summary>
        /// Carries the order header, its OrderEntryEntity lines and the cart ids together, so the
        /// header and its lines are saved in one call.
        /// </summary>
        void SaveForm(string keyValue, OrderEntity entity, List<OrderEntryEntity> entitys, string[] OrderCartIds);
        void Save(string keyValue, OrderEntity entity);
        /// <summary>
        /// Order state and detail order state arrive as strings, together with the request, the
        /// current entity and the acting user's name.
        /// </summary>
        void SaveState(ReqClientOrderEntity data, OrderEntity entity, string orderState, string detailOrderState, string userName);
        IEnumerable<OrderEntity> GetCountAssign(WcfBaseEntity data);
        /// <summary>
        /// Returns Factorys rows, while the channel variant below returns Channel and the later
        /// list variants return Channels.
        /// </summary>
        IEnumerable<Factorys> GetConditionAssignChooseFactory(WcfBaseEntity data);
        IEnumerable<Channel> GetConditionAssignChooseChannel(WcfBaseEntity data);
        IEnumerable<OrderEntity> GetListAssignChoose(ReqGetListAssignChooseEntity data);
        IEnumerable<Factorys> GetListAssignChooseFactory(ReqGetListAssignChooseEntity data);
        IEnumerable<Channels> GetListAssignChooseChannel(ReqGetListAssignChooseEntity data);
        /// <summary>
        /// SysMark is required for this and the following purchase and retrieve queries, each
        /// paired with a request object.
        /// </summary>
        IEnumerable<OrderBagGoods> GetListGoldTypeItem(ReqGetListAssignChooseEntity data, int SysMark);
        IEnumerable<OrderEntity> GetListPurchase(ReqGetPurchaseEntity data, int SysMark);
        IEnumerable<OrderEntity> GetListRetrieveChoose(ReqGetListAssignChooseEntity data, int SysMark);
        IEnumerable<OrderEntity> GetListRetrieve(ReqGetPurchaseEntity data, int SysMark);
        /// <summary>
        /// This and the next two report queries take the same request type and differ only in how
        /// rows are grouped and in the returned row type.
        /// </summary>
        IEnumerable<ResRpOrderCountByDateEntity> GetRpOrderCountByDate(ReqClientReportEntity data);
        IEnumerable<ResRpOrderCountByChannelEntity> GetRpOrderCountByChannel(ReqClientReportEntity data);
        IEnumerable<ResRpOrderCountByGoldTypeItemEntity> GetRpOrderCountByGoldTypeItem(ReqClientReportEntity data);
    }
}
