/*
 * Gives the business layer its cart operations, each delegated to one CartService instance. Reads
 * include paged and JSON-filtered lists and lookups narrowed by customer, product and barcode.
 * They also include a count, grouped and id-based views built from a ReqClientEditListCutEntity
 * request, the barcodes and goods already in a user's cart, and a per-product report. Writes cover
 * single and batch delete, single save and list save. Only RemoveForm and SaveForm have try/catch
 * blocks, and those rethrow, so every method lets service exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CartBLL
    {
        /// <summary>
        /// The single service shared by every cart method of this instance.
        /// </summary>
        private ICartService service = new CartService();

        /// <summary>
        /// 返回表格显示数据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<CartEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<CartEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// The string-filter GetList overloads differ only in how many filters they pass: customer
        /// and product here, then customer, product and barcode in the next overload. All are
        /// strings, so call sites must keep this order.
        /// </summary>
        public IEnumerable<CartEntity> GetList(string CustomerId, string ProductId)
        {
            return service.GetList(CustomerId, ProductId);
        }
        public IEnumerable<CartEntity> GetList(string CustomerId, string ProductId, string Barcode)
        {
            return service.GetList(CustomerId, ProductId, Barcode);
        }
        /// <summary>
        /// 购物车数量
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public int GetCount(string queryJson)
        {
            // Nothing is cached in this class, so each call asks the service for a fresh count.
            return service.GetCount(queryJson);
        }
        /// <summary>
        /// 获取购物车产品信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<CartEntityExt> GetListGroupBy(ReqClientEditListCutEntity data)
        {
            // Takes the same request type as GetList(ReqClientEditListCutEntity) below. It returns
            // CartEntityExt rows from the service's grouped query instead of FlyCartEntity rows.
            return service.GetListGroupBy(data);
        }
        /// <summary>
        /// 获取购物车产品信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<FlyCartEntity> GetList(ReqClientEditListCutEntity data)
        {
            return service.GetList(data);
        }
        /// <summary>
        /// Has the same request and result types as GetList(data); only the service method called
        /// differs.
        /// </summary>
        public IEnumerable<FlyCartEntity> GetListByIds(ReqClientEditListCutEntity data)
        {
            return service.GetListByIds(data);
        }

        /// <summary>
        /// 获取购物车中已有的条码
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public string[] GetListCartBarcode(string userId)
        {
            // Returns an array rather than an enumerable, so callers can index it or read Length
            // directly.
            return service.GetListCartBarcode(userId);
        }
        public IEnumerable<ResClientGetListCartGoodsEntity> GetListCartGoods(string userId)
        {
            return service.GetListCartGoods(userId);
        }
        /// <summary>
        /// Takes the base WCF entity rather than a user id string, unlike GetListCartBarcode and
        /// GetListCartGoods.
        /// </summary>
        public int GetCountCartNums(WcfBaseEntity data)
        {
            return service.GetCountCartNums(data);
        }
        public CartEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {

                // Bare throw rethrows the original exception with its stack trace.
                throw;
            }
        }
        /// <summary>
        /// Unlike RemoveForm, this takes many keys at once, has no try/catch, and returns the
        /// service's int result unchanged.
        /// </summary>
        public int Delete(string[] keyValue)
        {
            return service.Delete(keyValue);
        }
        public void SaveForm(string keyValue, CartEntity entity)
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
        /// Hands one key value and a whole list to the service in a single call. No try/catch is
        /// involved.
        /// </summary>
        public void Save(string keyValue, List<CartEntity> list)
        {
            service.Save(keyValue, list);
        }

        /// <summary>
        /// 报表 按款统计
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<ResRpProductCountEntity> GetRpCartProductCount(ReqClientReportEntity data)
        {
            // Takes a ReqClientReportEntity and returns ResRpProductCountEntity rows straight from
            // the service.
            return service.GetRpCartProductCount(data);
        }
    }
}
