/*
 * Declares the cart service. On top of the base contract it lists cart rows by customer, product
 * and barcode, lists them from a client request, grouped or by ids, and gives counts, barcodes and
 * goods for a user, a batch delete, a save for one key and a product count report.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICartService : IBaseService<CartEntity>
    {
        /// <summary>
        /// This overload and the next differ only in the Barcode argument. The request-object
        /// GetList below returns FlyCartEntity rows instead of CartEntity.
        /// </summary>
        IEnumerable<CartEntity> GetList(string CustomerId, string ProductId);
        IEnumerable<CartEntity> GetList(string CustomerId, string ProductId, string Barcode);
        /// <summary>
        /// This count takes a JSON query string, while GetCountCartNums takes a WcfBaseEntity.
        /// </summary>
        int GetCount(string queryJson);
        IEnumerable<CartEntityExt> GetListGroupBy(ReqClientEditListCutEntity data);
        IEnumerable<FlyCartEntity> GetList(ReqClientEditListCutEntity data);
        IEnumerable<FlyCartEntity> GetListByIds(ReqClientEditListCutEntity data);
        string[] GetListCartBarcode(string userId);
        IEnumerable<ResClientGetListCartGoodsEntity> GetListCartGoods(string userId);
        int GetCountCartNums(WcfBaseEntity data);
        /// <summary>
        /// This overload takes an array of keys and returns an int, separate from any delete in the
        /// base service.
        /// </summary>
        int Delete(string[] keyValue);
        /// <summary>
        /// A whole list is saved under one keyValue, so callers pass every row that belongs to that
        /// key together.
        /// </summary>
        void Save(string keyValue, List<CartEntity> list);
        IEnumerable<ResRpProductCountEntity> GetRpCartProductCount(ReqClientReportEntity data);
    }
}
