/*
 * Looks up diamond settings, either as a list by brand and customer or as one row by factory and
 * brand.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryProductDiamondService : BaseService<BrandFactoryProductDiamondEntity>, IBrandFactoryProductDiamondService
    {
        public IEnumerable<BrandFactoryProductDiamondEntity> GetList(string BrandId, string CustomerId)
        {
            return BaseRepository().FindList<BrandFactoryProductDiamondEntity>(t => t.BrandId == BrandId && t.CustomerId == CustomerId);
        }

        /// <summary>
        /// This overload sits beside the inherited key-based GetEntity and looks the row up by
        /// factory and brand instead of by key.
        /// </summary>
        public BrandFactoryProductDiamondEntity GetEntity(string factoryId, string brandId)
        {
            return BaseRepository().FindEntity<BrandFactoryProductDiamondEntity>(t => t.FactoryId == factoryId && t.BrandId == brandId);
        }
    }
}
