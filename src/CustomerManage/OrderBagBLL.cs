/*
 * Forwards order-bag operations to an IOrderBagService: paging, lists, single fetch, a lookup by
 * order and factory id lists, delete and save, a save that also takes purchase ids, assignment and
 * return counts, and creating or updating return requests. Results and exceptions come back from
 * the service unchanged.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.Code;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Application.WCF.Entity;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class OrderBagBLL
    {
        /// <summary>
        /// One service instance per OrderBagBLL, made here and used by every call.
        /// </summary>
        private IOrderBagService service = new OrderBagService();


        #region 获取数据
        public IEnumerable<OrderBagEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<OrderBagEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public OrderBagEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        /// 获取手寄单、询价单、国际单、内销单中的货品
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="FactoryId"></param>
        /// <returns></returns>
        public IEnumerable<OrderBagEntity> GetListByCondition(List<string> OrderId, List<string> FactoryId)
        {
            // Both id lists are forwarded as given; empty or null lists are not checked here.
            return service.GetListByCondition(OrderId, FactoryId);
        }

        #endregion

        #region 提交数据
        public void RemoveForm(string keyValue)
        {
            try
            {
                // Only rethrows; the exception from the service reaches the caller with its stack
                // trace.
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void SaveForm(string keyValue, OrderBagEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void Save(OrderBagEntity orderBagEntity, List<string> purchaseIdList)
        {
            // With no try/catch, service exceptions propagate directly, the same outcome as the
            // rethrow wrappers above.
            service.Save(orderBagEntity, purchaseIdList);
        }

        public IEnumerable<OrderBagEntity> GetCountAssign(WcfBaseEntity data)
        {
            // The counts come back as OrderBagEntity items rather than a dedicated count type.
            return service.GetCountAssign(data);
        }
        public IEnumerable<ResGetCountRetrieveEntity> GetCountRetrieve(WcfBaseEntity data, int SysMark, int PurchaseState = 1)
        {
            // PurchaseState defaults to 1 when omitted, so GetCountRetrieve(data, sysMark) sends
            // state 1; SysMark has no default.
            return service.GetCountRetrieve(data, SysMark, PurchaseState);
        }

        /// <summary>
        /// B2B 新增退回
        /// </summary>
        /// <param name="data"></param>
        public void Save(ReqRetrieveEntity data)
        {
            // A ReqRetrieveEntity argument selects this Save overload instead of the
            // entity-plus-purchase-ids version.
            service.Save(data);
        }

        /// <summary>
        /// B2B 再次退回
        /// </summary>
        /// <param name="data"></param>
        public void Update(ReqRetrieveEntity data)
        {
            service.Update(data);
        }
        #endregion
    }
}
