/*
 * Forwards order entry operations to IOrderEntryService. Entries can be fetched by a single order
 * id, by a list of order ids, by an assign-choose request, or paged by a client request. Two
 * GetListGroupBy overloads return grouped views whose element type depends on the overload. Only
 * GetPageList uses try/catch, and it rethrows with a bare throw, so exceptions behave the same
 * everywhere.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class OrderEntryBLL
    {
        /// <summary>
        /// Concrete OrderEntryService created per instance and used by all methods.
        /// </summary>
        private IOrderEntryService service = new OrderEntryService();
        // 获取列表
        public IEnumerable<FlyOrderEntryEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data)
        {
            try
            {
                // Returns FlyOrderEntryEntity rows, a different type from the OrderEntryEntity
                // returned by GetEntity and GetList.
                return service.GetPageList(pagination, data);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取实体类
        public OrderEntryEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        // 获取实体类
        public IEnumerable<OrderEntryEntity> GetList(string orderId)
        {
            // Single order id; the overload below takes a List of ids to cover several orders in
            // one call.
            return service.GetList(orderId);
        }
        /// <summary>
        /// app根据订单集合
        /// </summary>
        /// <param name="OrderIds"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntryEntity> GetList(List<string> OrderIds)
        {
            return service.GetList(OrderIds);
        }
        public IEnumerable<CartEntityExt> GetListGroupBy(List<string> OrderIds)
        {
            // Without a request argument the grouped result is CartEntityExt; the overload taking
            // ReqGetPurchaseEntity returns PurchaseGoodsData instead.
            return service.GetListGroupBy(OrderIds);
        }
        //保存表单
        public void Save(string keyValue, OrderEntryEntity entity)
        {
            service.Save(keyValue, entity);
        }

        /// <summary>
        /// 根据客人查询是不是有最新的报价
        /// </summary>
        /// <param name="CustomerAId"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntryEntity> GetToDaySumEnterprisePrice(string CustomerAId)
        {
            return service.GetToDaySumEnterprisePrice(CustomerAId);
        }
        /// <summary>
        /// 根据申请列表查询指定工厂
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntryEntity> GetList(ReqAssignChooseEntity data)
        {
            return service.GetList(data);
        }
        /// <summary>
        /// app 根据申请单ids分组 找出客人常规金  足重金（采购单据界面）
        /// </summary>
        /// <param name="OrderIds"></param>
        /// <returns></returns>
        public IEnumerable<PurchaseGoodsData> GetListGroupBy(List<string> OrderIds, ReqGetPurchaseEntity data)
        {
            return service.GetListGroupBy(OrderIds, data);
        }

        /// <summary>
        /// 联查开单与已购
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<FlyOrderEntryEntity> GetOrderEntryAndPurchase(ReqGetPurchaseEntity data)
        {
            // Returns FlyOrderEntryEntity like GetPageList, while GetOrderEntryOfPurchase below
            // returns plain OrderEntryEntity from a ReqClientOrderEntity.
            return service.GetOrderEntryAndPurchase(data);
        }
        /// <summary>
        /// 联查开单与已购
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntryEntity> GetOrderEntryOfPurchase(ReqClientOrderEntity data)
        {
            return service.GetOrderEntryOfPurchase(data);
        }
    }
}
