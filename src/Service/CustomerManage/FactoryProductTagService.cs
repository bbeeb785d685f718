/*
 * Reads the product tag settings for one customer and factory pair, requiring an exact match on
 * both ids.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductTagService : BaseService<FactoryProductTagEntity>, IFactoryProductTagService
    {
        public IEnumerable<FactoryProductTagEntity> GetList(string CustomerId, string FactoryId)
        {
            return BaseRepository().FindList<FactoryProductTagEntity>(t => t.CustomerId == CustomerId && t.FactoryId == FactoryId);
        }
    }
}
