/*
 * Forwards product queries and changes to a product service that each instance creates, with no
 * logic of its own. Reads sit in the fetch-data region: factory-side paging, client-side paging
 * and counts for plain and stock lists, and classification and filter-option lists. The same
 * region also holds warning-stock reports and lookups by key, goods number or barcode. Writes sit
 * in the submit-data region: removal, taking products off the shelf, batch writes, the full
 * product save with image and tag album changes, and purging deleted products. Arguments, results
 * and exceptions pass through unchanged.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class ProductMainBLL
    {
        /// <summary>
        /// Each ProductMainBLL gets its own ProductMainService, and every call on one instance goes
        /// to that same object.
        /// </summary>
        private IProductMainService service = new ProductMainService();
        #region shopmgr 获取数据
        /// <summary>
        /// intSysMark is forwarded untouched alongside the factory request; its meaning is set by
        /// the service.
        /// </summary>
        public IEnumerable<ProductMainEntity> GetPageList(Pagination pagination, ReqFactoryGetProductListEntity data, int intSysMark)
        {
            return service.GetPageList(pagination, data, intSysMark);
        }
        public IEnumerable<ProductMainEntity> GetPageListByClient(Pagination pagination, ReqClientGetProductListEntity data)
        {
            return service.GetPageListByClient(pagination, data);
        }
        /// <summary>
        /// Takes the same client request as GetPageListByClient, so one request object can drive
        /// both the page and its total count.
        /// </summary>
        public int GetCountByClient(ReqClientGetProductListEntity data)
        {
            return service.GetCountByClient(data);
        }
        public IEnumerable<ProductMainEntity> GetPageListByClientStock(Pagination pagination, ReqClientGetProductListEntity data)
        {
            return service.GetPageListByClientStock(pagination, data);
        }
        public IEnumerable<Classification> GetClassifications(ReqClientGetProductListEntity data)
        {
            return service.GetClassifications(data);
        }
        /// <summary>
        /// Count counterpart of GetPageListByClientStock, taking the same client request type.
        /// </summary>
        public int GetCountByClientStock(ReqClientGetProductListEntity data)
        {
            return service.GetCountByClientStock(data);
        }
        /// <summary>
        /// Returns TempProduct rows, the same type the GetCondition...ByClient methods below take
        /// as commonList, so a caller can fetch this once and reuse it for several filter lists.
        /// </summary>
        public IEnumerable<TempProduct> GetCommonData(ReqClientGetProductListEntity data)
        {
            return service.GetCommonData(data);
        }
        /// <summary>
        /// Same request type as GetCommonData, but returns TempStockInlay2 rows instead of
        /// TempProduct.
        /// </summary>
        public IEnumerable<TempStockInlay2> GetCommonDataInlay2(ReqClientGetProductListEntity data)
        {
            return service.GetCommonDataInlay2(data);
        }
        /// <summary>
        /// Same request type again, returning TempStockRing rows.
        /// </summary>
        public IEnumerable<TempStockRing> GetCommonDataRing(ReqClientGetProductListEntity data)
        {
            return service.GetCommonDataRing(data);
        }
        /// <summary>
        /// commonList is forwarded with the request unread; the service decides how the two combine
        /// into the factory options.
        /// </summary>
        public IEnumerable<FactoryContactEntity> GetConditionFactoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            return service.GetConditionFactoryByClient(data, commonList);
        }
        public IEnumerable<FactoryProductGoldTypeItemEntity> GetConditionGoldTypeItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            return service.GetConditionGoldTypeItemByClient(data, commonList);
        }
        public IEnumerable<FactoryProductCategoryEntity> GetConditionCategoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            return service.GetConditionCategoryByClient(data, commonList);
        }
        /// <summary>
        /// Unlike the neighbouring condition methods, this one takes no commonList, only the
        /// request.
        /// </summary>
        public IEnumerable<CategoryItem> GetConditionCategoryItemByClient(ReqClientGetProductListEntity data)
        {
            return service.GetConditionCategoryItemByClient(data);
        }
        public IEnumerable<FlyFactoryProductTagEntity> GetConditionTagItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            return service.GetConditionTagItemByClient(data, commonList);
        }
        public IEnumerable<ProductMainEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// All three ids are forwarded as separate strings, with no null or empty checks in this
        /// layer.
        /// </summary>
        public IEnumerable<ProductMainEntity> GetListByCondition(string FactoryId, string ChannelId, string GoldTypeItemId)
        {
            return service.GetListByCondition(FactoryId, ChannelId, GoldTypeItemId);
        }

        public IEnumerable<ResFactoryCountEntity> GetCountProduct(ReqFactoryCountEntity data)
        {
            return service.GetCountProduct(data);
        }
        public ProductMainEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        /// Both the goods number and a factory id are passed to the service, not the goods number
        /// alone.
        /// </summary>
        public ProductMainEntity GetEntityByGoodsNo(string GoodsNo, string factoryId) {
            return service.GetEntityByGoodsNo(GoodsNo,factoryId);
        }

        /// <summary>
        /// Shares the ReqFactoryGetWarningStock request type with GetSumWarningStock, so the same
        /// filter object can drive the rows and their totals.
        /// </summary>
        public IEnumerable<ResFactoryGetListWarningStock> GetListWarningStock(Pagination pagination, ReqFactoryGetWarningStock data)
        {
            return service.GetListWarningStock(pagination, data);
        }
        public IEnumerable<ResFactoryGetSumWarningStock> GetSumWarningStock(ReqFactoryGetWarningStock data)
        {
            return service.GetSumWarningStock(data);
        }
        #endregion

        #region  shopmgr 提交数据
        public void RemoveForm(string keyValue)
        {
            // The catch rethrows with a bare throw, keeping the stack trace; no rollback or
            // logging happens in this layer.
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
        /// 下架产品
        /// </summary>
        /// <param name="keyValue"></param>
        public void OffShelfProduct(string keyValue)
        {
            try
            {
                service.OffShelfProduct(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Not wrapped in try/catch, but exceptions from the service still propagate to the caller
        /// the same way.
        /// </summary>
        public void BatchProduct(List<ProductMainEntity> entityList)
        {
           service.BatchProduct(entityList);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="data"></param>
        /// <param name="entity"></param>
        /// <param name="dicImageAlbumsEntityList"></param>
        /// <param name="tagAlbumsEntityList"></param>
        public void SaveForm(string keyValue, ReqFactoryProductEntity data, List<ProductMainEntity> entity, Dictionary<OperationType, List<ImageAlbumsEntity>> dicImageAlbumsEntityList = null, List<Dictionary<OperationType, List<TagAlbumsEntity>>> tagAlbumsEntityList = null)
        {
            // The two album parameters default to null and are forwarded as null when omitted.
            // Image changes are keyed by OperationType, while tag changes come as one
            // OperationType dictionary per list entry.
            service.SaveForm(keyValue, data, entity,dicImageAlbumsEntityList,tagAlbumsEntityList);
        }

        /// <summary>
        /// Takes no arguments; the count and the list below are separate service calls, so rows can
        /// change between them.
        /// </summary>
        public int GetDeleteProductCount() {
            return service.GetDeleteProductCount();
        }

        /// <summary>
        /// Page is forwarded as an int; the page size and whether numbering starts at 0 or 1 are
        /// set by the service.
        /// </summary>
        public List<ProductAllData> GetDeleteProductList(int Page) {
            return service.GetDeleteProductList(Page);
        }

        /// <summary>
        /// ProductIds is a single string rather than a list, so its separator format is defined by
        /// the service; the service's bool result is returned as is.
        /// </summary>
        public bool DeleteProductData(string ProductIds) {
            return service.DeleteProductData(ProductIds);
        }

        /// <summary>
        /// The barcode array and FactoryId go to the service together, and each result row pairs a
        /// product with a barcode.
        /// </summary>
        public IEnumerable<ProductAndBarcode> GetCheckBarcodes(string[] BarCodes,string FactoryId) {
            return service.GetCheckBarcodes(BarCodes,FactoryId);
        }
        #endregion


    }
}
