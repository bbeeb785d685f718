/*
 * Service contract for ProductMainEntity records. It serves factory-side paging with a SysMark int
 * and client-side paging and counts over products and stock. Shared TempProduct data feeds the
 * client filter-condition queries for factory, gold type item, category and tag. It also handles
 * lookups by goods number and barcode, warning-stock views, and saves with optional image and tag
 * album changes. A count, page and delete sequence covers deleted products.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface IProductMainService : IBaseService<ProductMainEntity>
    {
        /// <summary>
        /// intSysMark is a required int alongside the factory request.
        /// </summary>
        IEnumerable<ProductMainEntity> GetPageList(Pagination pagination, ReqFactoryGetProductListEntity data, int intSysMark);
        IEnumerable<ProductMainEntity> GetPageListByClient(Pagination pagination, ReqClientGetProductListEntity data);
        /// <summary>
        /// Pairs with GetPageListByClient so the same request yields a page and a total count;
        /// GetCountByClientStock pairs with GetPageListByClientStock the same way.
        /// </summary>
        int GetCountByClient(ReqClientGetProductListEntity data);
        IEnumerable<ProductMainEntity> GetPageListByClientStock(Pagination pagination, ReqClientGetProductListEntity data);
        IEnumerable<Classification> GetClassifications(ReqClientGetProductListEntity data);
        int GetCountByClientStock(ReqClientGetProductListEntity data);
        /// <summary>
        /// Returns the TempProduct sequence taken by the condition queries below, so callers can
        /// compute it once and pass it to each.
        /// </summary>
        IEnumerable<TempProduct> GetCommonData(ReqClientGetProductListEntity data);
        IEnumerable<TempStockInlay2> GetCommonDataInlay2(ReqClientGetProductListEntity data);
        IEnumerable<TempStockRing> GetCommonDataRing(ReqClientGetProductListEntity data);
        /// <summary>
        /// Takes the request together with a TempProduct sequence of the type GetCommonData
        /// returns.
        /// </summary>
        IEnumerable<FactoryContactEntity> GetConditionFactoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList);
        IEnumerable<FactoryProductGoldTypeItemEntity> GetConditionGoldTypeItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList);
        IEnumerable<FactoryProductCategoryEntity> GetConditionCategoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList);
        /// <summary>
        /// Unlike its neighbours, takes only the request and no TempProduct sequence.
        /// </summary>
        IEnumerable<CategoryItem> GetConditionCategoryItemByClient(ReqClientGetProductListEntity data);
        IEnumerable<FlyFactoryProductTagEntity> GetConditionTagItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList);
        /// <summary>
        /// All three ids are required strings used together as the filter.
        /// </summary>
        IEnumerable<ProductMainEntity> GetListByCondition(string FactoryId, string ChannelId, string GoldTypeItemId);
        IEnumerable<ResFactoryCountEntity> GetCountProduct(ReqFactoryCountEntity data);
        /// <summary>
        /// Looks up a product by goods number within one factory.
        /// </summary>
        ProductMainEntity GetEntityByGoodsNo(string GoodsNo, string factoryId);
        /// <summary>
        /// Returns one page of warning-stock rows, while GetSumWarningStock takes the same request
        /// without paging.
        /// </summary>
        IEnumerable<ResFactoryGetListWarningStock> GetListWarningStock(Pagination pagination, ReqFactoryGetWarningStock data);
        IEnumerable<ResFactoryGetSumWarningStock> GetSumWarningStock(ReqFactoryGetWarningStock data);
        void OffShelfProduct(string keyValue);
        void BatchProduct(List<ProductMainEntity> entityList);
        /// <summary>
        /// The image album dictionary and the list of tag album dictionaries are optional and
        /// default to null; each dictionary groups changes by OperationType.
        /// </summary>
        void SaveForm(string keyValue, ReqFactoryProductEntity data, List<ProductMainEntity> entity, Dictionary<OperationType, List<ImageAlbumsEntity>> dicImageAlbumsEntityList = null, List<Dictionary<OperationType, List<TagAlbumsEntity>>> tagAlbumsEntityList = null);
        /// <summary>
        /// GetDeleteProductCount, GetDeleteProductList and DeleteProductData form a sequence of
        /// count, fetch by int page number, then delete by an id string answering with a bool.
        /// </summary>
        int GetDeleteProductCount();
        List<ProductAllData> GetDeleteProductList(int Page);
        bool DeleteProductData(string ProductIds);
        /// <summary>
        /// Checks an array of barcodes within one factory and returns product and barcode pairs.
        /// </summary>
        IEnumerable<ProductAndBarcode> GetCheckBarcodes(string[] BarCodes, string FactoryId);
    }
}
