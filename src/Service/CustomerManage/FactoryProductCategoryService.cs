/*
 * Reads the product category settings for one customer and factory pair, matching both ids exactly
 * with no optional filter.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductCategoryService : BaseService<FactoryProductCategoryEntity>, IFactoryProductCategoryService
    {
        public IEnumerable<FactoryProductCategoryEntity> GetList(string CustomerId, string FactoryId)
        {
            return BaseRepository().FindList<FactoryProductCategoryEntity>(t => t.CustomerId == CustomerId && t.FactoryId == FactoryId);
        }
    }
}
