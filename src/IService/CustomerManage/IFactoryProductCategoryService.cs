/*
 * Service contract for FactoryProductCategory entities, adding a lookup that needs both a customer
 * id and a factory id.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IFactoryProductCategoryService : IBaseService<FactoryProductCategoryEntity>
    {
        IEnumerable<FactoryProductCategoryEntity> GetList(string CustomerId, string FactoryId);
    }
}
