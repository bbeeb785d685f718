/*
 * Forwards order operations to IOrderService for the web back end and app clients. It covers paged
 * and filtered listing, aggregate counts and reports, and single-order lookup including the
 * neighbouring order. It also covers saving an order with its entry lines and cart ids, state
 * changes, and the factory and channel choices used when assigning orders. Request objects from
 * ObmeVex.Application.WCF.Entity are passed through unchanged, as are the layer and SysMark
 * integers. Only the two GetPageList overloads, GetList, RemoveForm and SaveForm use try/catch,
 * and those rethrow with a bare throw, so all methods surface service exceptions the same way.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class OrderBLL
    {
        /// <summary>
        /// Concrete OrderService created with each OrderBLL and used by every method.
        /// </summary>
        private IOrderService service = new OrderService();
        // 获取列表
        public IEnumerable<OrderEntity> GetPageList(Pagination pagination, string queryJson)
        {
            try
            {
                // JSON query string overload; the next one takes a typed
                // ReqClientGetListOrderEntity with the same Pagination.
                return service.GetPageList(pagination, queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<OrderEntity> GetPageList(Pagination pagination, ObmeVex.Application.WCF.Entity.Client.ReqClientGetListOrderEntity data)
        {
            try
            {
                return service.GetPageList(pagination, data);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<OrderEntity> GetList(ObmeVex.Application.WCF.Entity.Client.ReqClientGetListOrderEntity data)
        {
            try
            {
                // Same request type as the paged overload, but without Pagination.
                return service.GetList(data);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResClientCountEntity> GetCountOrder(ObmeVex.Application.WCF.Entity.Client.ReqClientCountEntity data, int layer)
        {
            // layer goes to the service unchanged alongside the request; this class does not check
            // its range.
            return service.GetCountOrder(data, layer);
        }
        /// <summary>
        /// 统计订单（类型，金单数，足重）不是app统计用的
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResClientCountOrderGoldTypeItemEntity> GetCountOrderGoldTypeItem(ObmeVex.Application.WCF.Entity.Client.ReqClientCountEntity data)
        {
            // No layer argument here, unlike GetCountOrder and GetCountOrderNums.
            return service.GetCountOrderGoldTypeItem(data);
        }
        /// <summary>
        /// app端使用的统计申请数量
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResClientCountNumsEntity> GetCountOrderNums(ObmeVex.Application.WCF.Entity.WcfBaseEntity data, int layer)
        {
            // Takes the base WcfBaseEntity rather than a count request, plus the same pass-through
            // layer value.
            return service.GetCountOrderNums(data, layer);
        }
        /// <summary>
        /// app 端 按照订单来统计
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResClientCountWeightOrderEntity> GetCountWeightOrder(ObmeVex.Application.WCF.Entity.Client.ReqClientCountWeightOrderEntity data, int layer)
        {
            // Same layer pass-through as the other count methods, with its own weight-order
            // request type.
            return service.GetCountWeightOrder(data, layer);
        }
        // 获取实体类
        public OrderEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        //获取上个或下个实体 type为0则查上一条 1则查下一条
        public OrderEntity GetPrevOrNextEntity(string keyValue, int type)
        {
            // type is not validated here; any value other than 0 or 1 reaches the service as
            // given.
            return service.GetPrevOrNextEntity(keyValue, type);
        }
        //删除
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        //保存表单
        public void SaveForm(string keyValue, OrderEntity entity, List<OrderEntryEntity> entitys, string[] OrderCartIds)
        {

            try
            {
                // The header entity, its entry lines and the cart ids go to the service in one
                // call; entitys and OrderCartIds are not checked here.
                service.SaveForm(keyValue, entity, entitys, OrderCartIds);
            }
            catch (Exception)
            {
                throw;
            }
        }
        //保存表单
        public void Save(string keyValue, OrderEntity entity)
        {
            // Saves only the header entity, with no entry lines or cart ids and no try/catch, in
            // contrast to SaveForm.
            service.Save(keyValue, entity);
        }
        /// <summary>
        /// 操作订单
        /// </summary>
        /// <param name="data"></param>
        public void SaveState(ObmeVex.Application.WCF.Entity.Client.ReqClientOrderEntity data, OrderEntity entity, string orderState, string detailOrderState, string userName)
        {
            // Passes the request, the order entity, both target state strings and the acting
            // userName in one call; no state transition is checked here.
            service.SaveState(data, entity, orderState, detailOrderState, userName);
        }
        /// <summary>
        /// 指定工厂数量
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntity> GetCountAssign(ObmeVex.Application.WCF.Entity.WcfBaseEntity data)
        {
            // Despite the count wording, this returns OrderEntity rows, not a number.
            return service.GetCountAssign(data);
        }
        /// <summary>
        /// app：申请开单，获取工厂列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Purchase.Factorys> GetConditionAssignChooseFactory(ObmeVex.Application.WCF.Entity.WcfBaseEntity data)
        {
            return service.GetConditionAssignChooseFactory(data);
        }
        /// <summary>
        /// app：申请开单，获取渠道列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Channel> GetConditionAssignChooseChannel(ObmeVex.Application.WCF.Entity.WcfBaseEntity data)
        {
            // The factory and channel choice lists take the same WcfBaseEntity input and differ
            // only in the service method and element type.
            return service.GetConditionAssignChooseChannel(data);
        }
        /// <summary>
        /// app：获取开单信息（指定工厂）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntity> GetListAssignChoose(ObmeVex.Application.WCF.Entity.Purchase.ReqGetListAssignChooseEntity data)
        {
            // GetListAssignChoose, GetListAssignChooseFactory and GetListAssignChooseChannel all
            // take the same ReqGetListAssignChooseEntity and return orders, factories or channels
            // respectively.
            return service.GetListAssignChoose(data);
        }
        /// <summary>
        /// app：获取开单信息（指定工厂）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Purchase.Factorys> GetListAssignChooseFactory(ObmeVex.Application.WCF.Entity.Purchase.ReqGetListAssignChooseEntity data)
        {
            return service.GetListAssignChooseFactory(data);
        }
        /// <summary>
        /// app：获取开单信息（指定渠道）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Purchase.Channels> GetListAssignChooseChannel(ObmeVex.Application.WCF.Entity.Purchase.ReqGetListAssignChooseEntity data)
        {
            return service.GetListAssignChooseChannel(data);
        }
        /// <summary>
        /// app：常规金 足重金信息 单据中心 开单头部
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Purchase.OrderBagGoods> GetListGoldTypeItem(ObmeVex.Application.WCF.Entity.Purchase.ReqGetListAssignChooseEntity data, int SysMark)
        {
            // SysMark is forwarded unchanged, as in GetListPurchase, GetListRetrieveChoose and
            // GetListRetrieve.
            return service.GetListGoldTypeItem(data, SysMark);
        }
        /// <summary>
        /// app：获取可采购信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntity> GetListPurchase(ObmeVex.Application.WCF.Entity.Purchase.ReqGetPurchaseEntity data, int SysMark)
        {
            // Takes ReqGetPurchaseEntity rather than the assign-choose request, together with
            // SysMark.
            return service.GetListPurchase(data, SysMark);
        }
        /// <summary>
        /// app：获取可退货信息（指定工厂）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntity> GetListRetrieveChoose(ObmeVex.Application.WCF.Entity.Purchase.ReqGetListAssignChooseEntity data, int SysMark)
        {
            // Retrieve mirrors the purchase pair: this one takes the assign-choose request,
            // GetListRetrieve takes the purchase request, and both take SysMark.
            return service.GetListRetrieveChoose(data, SysMark);
        }
        /// <summary>
        /// app：获取可退货信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<OrderEntity> GetListRetrieve(ObmeVex.Application.WCF.Entity.Purchase.ReqGetPurchaseEntity data, int SysMark)
        {
            return service.GetListRetrieve(data, SysMark);
        }
        //获取列表
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResRpOrderCountByDateEntity> GetRpOrderCountByDate(ObmeVex.Application.WCF.Entity.Client.ReqClientReportEntity data)
        {
            // The three report methods take the same ReqClientReportEntity and differ only in the
            // service method called and the result type.
            return service.GetRpOrderCountByDate(data);
        }
        //获取列表
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResRpOrderCountByChannelEntity> GetRpOrderCountByChannel(ObmeVex.Application.WCF.Entity.Client.ReqClientReportEntity data)
        {
            return service.GetRpOrderCountByChannel(data);
        }
        /// <summary>
        /// 统计订单（类型，金单数，足重）用的
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ObmeVex.Application.WCF.Entity.Client.ResRpOrderCountByGoldTypeItemEntity> GetRpOrderCountByGoldTypeItem(ObmeVex.Application.WCF.Entity.Client.ReqClientReportEntity data)
        {
            return service.GetRpOrderCountByGoldTypeItem(data);
        }

    }

}
