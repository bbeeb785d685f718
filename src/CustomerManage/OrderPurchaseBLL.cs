/*
 * Fronts purchase records by forwarding each request to an IOrderPurchaseService: paged and
 * filtered lists, lookups by purchase ids or by order ids and a factory, single fetch, delete and
 * save, allocation counts, bulk save and bulk update, and moving a purchase. Methods return the
 * service's results unchanged and add no checks, so ordering and validation rules live in the
 * service.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Application.WCF.Entity;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class OrderPurchaseBLL
    {
        /// <summary>
        /// Created here for each OrderPurchaseBLL and used by every method.
        /// </summary>
        private IOrderPurchaseService service = new OrderPurchaseService();

        #region 获取数据
        public IEnumerable<OrderPurchaseEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<OrderPurchaseEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// 根据采购ID 查询采购下的单据
        /// </summary>
        /// <param name="PurchaseIds"></param>
        /// <returns></returns>
        public IEnumerable<OrderPurchaseEntity> GetListByPurchaseId(List<string> PurchaseIds) { 
            // The id list is forwarded as is; an empty or null list gets no special handling here.
            return service.GetListByPurchaseId(PurchaseIds);    
        }  


        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        /// <returns></returns>
        public OrderPurchaseEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        #endregion

        #region 提交数据
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        public void RemoveForm(string keyValue)
        {
            try
            {
                // Only rethrows, leaving the service's exception and stack trace intact.
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 保存实体数据（新增、修改）
        /// </summary>
        /// <param name="keyValue">主键值</param>
        /// <param name="entity">实体模型</param>
        /// <returns></returns>
        public void SaveForm(string keyValue, OrderPurchaseEntity entity)
        {
            try
            {
                // keyValue and entity go over together, and the service picks insert or update.
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 采购分配
        /// </summary>
        /// <param name="SysMark">工厂区分</param>
        /// <returns></returns>
        public IEnumerable<ResGetCountChooseEntity> GetCountChoose(WcfBaseEntity data, int SysMark)
        {
            // SysMark is forwarded without a range check; the request's fields are read only by
            // the service.
            return service.GetCountChoose(data,SysMark);
        }

        public void Save(List<OrderPurchaseEntity> orderPurchaseList)
        {
            // The whole list goes to the service in one call; this layer neither splits it nor
            // catches failures.
            service.Save(orderPurchaseList);
        }

        public void BatchUpdate(List<OrderPurchaseEntity> orderPurchaseList)
        {
            // Same single-call forwarding as Save, but to the service's BatchUpdate.
            service.BatchUpdate(orderPurchaseList);
        }
        /// <summary>
        /// 移动采购,移动采购ID、订单ID
        /// </summary>
        /// <param name="orderPurchaseEntity"></param>
        /// <param name="orderPurchaseEntityNewAdd"></param>
        public void MovePurchase(OrderPurchaseEntity orderPurchaseEntity, OrderPurchaseEntity orderPurchaseEntityNewAdd)
        {
            // The first argument fills the service's first parameter and orderPurchaseEntityNewAdd
            // its second; swapping them changes what the service receives.
            service.MovePurchase(orderPurchaseEntity, orderPurchaseEntityNewAdd);
        }


        /// <summary>
        /// 返回修改采购-对应的货品列表
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="FactoryId"></param>
        /// <returns></returns>
        public IEnumerable<OrderPurchaseEntity> GetListByCondition(List<string> OrderId, string FactoryId)
        {
            // Takes a single FactoryId string, whereas OrderBagBLL.GetListByCondition takes a list
            // of factory ids.
            return service.GetListByCondition(OrderId, FactoryId);
        }
        #endregion

    }
}
