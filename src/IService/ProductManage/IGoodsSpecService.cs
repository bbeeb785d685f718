/*
 * Service contract for GoodsSpec entities. It adds lookups by product and spec, a list save and a
 * batch update from a factory request. BatchSave carries a spec with its goods specs, products,
 * image and tag albums, and order parameter entries together.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface IGoodsSpecService : IBaseService<GoodsSpecEntity>
    {
        /// <summary>
        /// SpecId is optional with a string default, so a call may pass only the product id.
        /// </summary>
        IEnumerable<GoodsSpecEntity> GetList(string ProductId, string SpecId = "");
        GoodsSpecEntity GetOtherProductByProductId(string ProductId);
        void Save(List<GoodsSpecEntity> data);
        void BatchUpdate(ReqFactoryEditProductGoodsSpecEntity data);
        /// <summary>
        /// Takes every related collection in one call, so the spec, its goods specs and their
        /// product, image, tag and order parameter records are saved together.
        /// </summary>
        void BatchSave(Product_SpecEntity mainEntity, List<GoodsSpecEntity> detailList, ProductMainEntity productEntity, List<ProductMainEntity> productList, List<ImageAlbumsEntity> imageAlbumsList, List<TagAlbumsEntity> tagAlbumsList, List<OrderParametersEntryEntity> orderParamEntryList);
    }
}
