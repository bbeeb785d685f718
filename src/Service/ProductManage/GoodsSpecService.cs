using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class GoodsSpecService : BaseService<GoodsSpecEntity>, IGoodsSpecService
    {
        public IEnumerable<GoodsSpecEntity> GetList(string ProductId, string SpecId = "")
        {
            throw new NotImplementedException();
        }

        public GoodsSpecEntity GetOtherProductByProductId(string ProductId)
        {
            throw new NotImplementedException();
        }

        public void Save(List<GoodsSpecEntity> data)
        {
            throw new NotImplementedException();
        }

        public void BatchUpdate(ReqFactoryEditProductGoodsSpecEntity data)
        {
            throw new NotImplementedException();
        }

        public void BatchSave(Product_SpecEntity mainEntity, List<GoodsSpecEntity> detailList, ProductMainEntity productEntity, List<ProductMainEntity> productList, List<ImageAlbumsEntity> imageAlbumsList, List<TagAlbumsEntity> tagAlbumsList, List<OrderParametersEntryEntity> orderParamEntryList)
        {
            throw new NotImplementedException();
        }
    }
}
