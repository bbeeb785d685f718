/*
 * Forwards goods spec reads and writes to a service object created with each instance, passing
 * arguments and results through unchanged. Besides single-record save and remove, it offers a list
 * save and a batch update from a factory edit request. BatchSave hands a spec header, its goods
 * spec rows, product records, image and tag albums and order parameter entries to the service in
 * one call. Exceptions from the service reach the caller unchanged.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class GoodsSpecBLL
    {
        /// <summary>
        /// Each GoodsSpecBLL gets its own GoodsSpecService when constructed.
        /// </summary>
        private IGoodsSpecService service = new GoodsSpecService();
         
        public IEnumerable<GoodsSpecEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        /// <summary>
        /// SpecId defaults to an empty string and is forwarded as is, so a caller that omits it and
        /// one that passes "" make the same service call.
        /// </summary>
        public IEnumerable<GoodsSpecEntity> GetList(string ProductId, string SpecId="")
        {
            return service.GetList(ProductId,SpecId);
        }

        public GoodsSpecEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        public GoodsSpecEntity GetOtherProductByProductId(string ProductId) {
            return service.GetOtherProductByProductId(ProductId);
        }

        public void RemoveForm(string keyValue)
        {
            // A bare throw rethrows with the original stack trace, so the try/catch leaves the
            // exception exactly as the service raised it.
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveForm(string keyValue, GoodsSpecEntity entity)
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
        /// Unlike SaveForm, there is no key argument; the whole list goes to the service in a
        /// single call.
        /// </summary>
        public void Save(List<GoodsSpecEntity> data)
        {
            service.Save(data);
        }

        public void BatchUpdate(ReqFactoryEditProductGoodsSpecEntity data)
        {
            service.BatchUpdate(data);
        }

        /// <summary>
        /// All seven arguments go to the service in one call, so whether they are written together
        /// or separately is decided there, not in this method.
        /// </summary>
        public void BatchSave(Product_SpecEntity mainEntity, List<GoodsSpecEntity> detailList, ProductMainEntity productEntity, List<ProductMainEntity> productList, List<ImageAlbumsEntity> imageAlbumsList, List<TagAlbumsEntity> tagAlbumsList, List<OrderParametersEntryEntity> orderParamEntryList) {

            service.BatchSave(mainEntity, detailList, productEntity, productList, imageAlbumsList, tagAlbumsList, orderParamEntryList);
        }
    }
}
