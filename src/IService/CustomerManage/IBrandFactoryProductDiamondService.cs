/*
 * Declares the brand–factory diamond service, adding a list by brand and customer and a single
 * lookup by factory and brand.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IBrandFactoryProductDiamondService : IBaseService<BrandFactoryProductDiamondEntity>
    {
        IEnumerable<BrandFactoryProductDiamondEntity> GetList(string BrandId, string CustomerId);
        /// <summary>
        /// The factory id comes before the brand id here, which is the reverse of GetList's
        /// brand-first order.
        /// </summary>
        BrandFactoryProductDiamondEntity GetEntity(string factoryId, string brandId);
    }
}
