/*
 * Service contract for OrderEntry entities, the lines of an order. It adds paged and list queries
 * keyed by order ids or by assignment and purchase requests. Grouped views are also offered, some
 * of which return cart or purchase shaped rows instead of OrderEntryEntity.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IOrderEntryService : IBaseService<OrderEntryEntity>
    {
        /// <summary>
        /// Returns FlyOrderEntryEntity rows rather than OrderEntryEntity, even though the service
        /// is typed on OrderEntryEntity.
        /// </summary>
        IEnumerable<FlyOrderEntryEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data);
        IEnumerable<OrderEntryEntity> GetList(List<string> OrderIds);
        /// <summary>
        /// This overload and the one taking a ReqGetPurchaseEntity share a name but return
        /// different element types, CartEntityExt and PurchaseGoodsData.
        /// </summary>
        IEnumerable<CartEntityExt> GetListGroupBy(List<string> OrderIds);
        /// <summary>
        /// Returns nothing, unlike the inherited SaveForm, which returns a string.
        /// </summary>
        void Save(string keyValue, OrderEntryEntity entity);
        IEnumerable<OrderEntryEntity> GetToDaySumEnterprisePrice(string CustomerAId);
        IEnumerable<OrderEntryEntity> GetList(ReqAssignChooseEntity data);
        IEnumerable<PurchaseGoodsData> GetListGroupBy(List<string> OrderIds, ReqGetPurchaseEntity data);
        IEnumerable<FlyOrderEntryEntity> GetOrderEntryAndPurchase(ReqGetPurchaseEntity data);
        IEnumerable<OrderEntryEntity> GetOrderEntryOfPurchase(ReqClientOrderEntity data);
    }
}
