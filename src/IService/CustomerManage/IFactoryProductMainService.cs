/*
 * Service contract for FactoryProductMain entities, adding a lookup by both customer id and
 * factory id.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IFactoryProductMainService : IBaseService<FactoryProductMainEntity>
    {
        IEnumerable<FactoryProductMainEntity> GetList(string CustomerId, string FactoryId);
    }
}
