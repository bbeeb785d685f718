/*
 * Service contract for FactoryProductTag entities, adding a lookup by both customer id and factory
 * id.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IFactoryProductTagService : IBaseService<FactoryProductTagEntity>
    {
        IEnumerable<FactoryProductTagEntity> GetList(string CustomerId, string FactoryId);
    }
}
