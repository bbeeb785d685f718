/*
 * Reads the main product settings for one customer and factory pair. Here the factory id is always
 * part of the filter, with no optional form.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductMainService : BaseService<FactoryProductMainEntity>, IFactoryProductMainService
    {
        public IEnumerable<FactoryProductMainEntity> GetList(string CustomerId, string FactoryId)
        {
            return BaseRepository().FindList<FactoryProductMainEntity>(t => t.CustomerId == CustomerId && t.FactoryId == FactoryId);
        }
    }
}
