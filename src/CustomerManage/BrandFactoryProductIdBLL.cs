/*
 * Wraps BrandFactoryProductIdService for brand-factory product Id records and passes each call
 * straight through. Besides the usual paged list, filtered list, single lookup, remove and save,
 * it exposes GetHaveBarcodes. That method returns ProductAndBarcode rows, a type from the
 * ProductManage entities, for a brand and factory pair. Only remove and save are wrapped in
 * try/catch, and both rethrow.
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
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class BrandFactoryProductIdBLL
    {
        /// <summary>
        /// The only state of the class; created with the BLL.
        /// </summary>
        private IBrandFactoryProductIdService service = new BrandFactoryProductIdService();

        public IEnumerable<BrandFactoryProductIdEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<BrandFactoryProductIdEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public BrandFactoryProductIdEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        /// 获取已设置的托
        /// </summary>
        /// <param name="BrandId"></param>
        /// <param name="FactoryId"></param>
        /// <returns></returns>
        public IEnumerable<ProductAndBarcode> GetHaveBarcodes(string BrandId, string FactoryId)
        {
            // BrandId precedes FactoryId, and both are plain strings, so the compiler cannot catch
            // a swapped pair. The service receives them in this same order.
            return service.GetHaveBarcodes(BrandId, FactoryId);
        }
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {

                // Bare throw preserves the original stack trace for the caller.
                throw;
            }
        }
        public void SaveForm(string keyValue, BrandFactoryProductIdEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                // A failed save propagates unchanged to the caller.
                throw;
            }
        }
    }
}
