using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class ProductMainService : BaseService<ProductMainEntity>, IProductMainService
    {
        public IEnumerable<ProductMainEntity> GetPageList(Pagination pagination, ReqFactoryGetProductListEntity data, int intSysMark)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ProductMainEntity> GetPageListByClient(Pagination pagination, ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public int GetCountByClient(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ProductMainEntity> GetPageListByClientStock(Pagination pagination, ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<Classification> GetClassifications(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public int GetCountByClientStock(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<TempProduct> GetCommonData(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<TempStockInlay2> GetCommonDataInlay2(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<TempStockRing> GetCommonDataRing(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryContactEntity> GetConditionFactoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryProductGoldTypeItemEntity> GetConditionGoldTypeItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FactoryProductCategoryEntity> GetConditionCategoryByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CategoryItem> GetConditionCategoryItemByClient(ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<FlyFactoryProductTagEntity> GetConditionTagItemByClient(ReqClientGetProductListEntity data, IEnumerable<TempProduct> commonList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ProductMainEntity> GetListByCondition(string FactoryId, string ChannelId, string GoldTypeItemId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResFactoryCountEntity> GetCountProduct(ReqFactoryCountEntity data)
        {
            throw new NotImplementedException();
        }

        public ProductMainEntity GetEntityByGoodsNo(string GoodsNo, string factoryId)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResFactoryGetListWarningStock> GetListWarningStock(Pagination pagination, ReqFactoryGetWarningStock data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResFactoryGetSumWarningStock> GetSumWarningStock(ReqFactoryGetWarningStock data)
        {
            throw new NotImplementedException();
        }

        public void OffShelfProduct(string keyValue)
        {
            throw new NotImplementedException();
        }

        public void BatchProduct(List<ProductMainEntity> entityList)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(string keyValue, ReqFactoryProductEntity data, List<ProductMainEntity> entity, Dictionary<OperationType, List<ImageAlbumsEntity>> dicImageAlbumsEntityList = null, List<Dictionary<OperationType, List<TagAlbumsEntity>>> tagAlbumsEntityList = null)
        {
            throw new NotImplementedException();
        }

        public int GetDeleteProductCount()
        {
            throw new NotImplementedException();
        }

        public List<ProductAllData> GetDeleteProductList(int Page)
        {
            throw new NotImplementedException();
        }

        public bool DeleteProductData(string ProductIds)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ProductAndBarcode> GetCheckBarcodes(string[] BarCodes, string FactoryId)
        {
            throw new NotImplementedException();
        }
    }
}
