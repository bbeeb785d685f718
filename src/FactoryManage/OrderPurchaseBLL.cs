/*
 * Relays purchase order requests to an OrderPurchaseService. Paged listing takes a
 * ReqFactoryGetOrderPurchaseList request object and an int intSysMark instead of a JSON string,
 * while the plain list still takes queryJson. Headers can be saved alone through SaveForm, or
 * together with their OrderPurchaseEntryEntity lines through Add and Edit. Nothing is checked or
 * cached here.
 */
using ObmeVex.Util;
using System;
using ObmeVex.Application.Service.FactoryManage;
using System.Collections.Generic;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class OrderPurchaseBLL
    {
        /// <summary>
        /// Each OrderPurchaseBLL instance creates its own service object.
        /// </summary>
        private IOrderPurchaseService service = new OrderPurchaseService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<FactoryOrderPurchaseEntity> GetPageList(Pagination pagination, ReqFactoryGetOrderPurchaseList data, int intSysMark)
        {
            // Both the request object and intSysMark go to the service untouched; their meaning is
            // set there.
            return service.GetPageList(pagination, data, intSysMark);
        }
        public IEnumerable<FactoryOrderPurchaseEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public FactoryOrderPurchaseEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            // A bare throw keeps the service's exception and stack trace.
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// I存瓜
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <param name="entity">bf男 付砟</param>
        public void SaveForm(string keyValue, FactoryOrderPurchaseEntity entity)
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
        /// <summary>
        /// Header and detail lines are handed over together, so the service receives both in one
        /// call instead of through separate SaveForm calls.
        /// </summary>
        public void Add(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details)
        {
            try
            {
                service.Add(entity, details);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void Edit(FactoryOrderPurchaseEntity entity, List<OrderPurchaseEntryEntity> details)
        {
            try
            {
                service.Edit(entity, details);
            }
            catch (Exception)
            {

                throw;
            }
        }


    }
}
