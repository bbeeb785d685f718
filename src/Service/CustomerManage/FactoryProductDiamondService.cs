/*
 * Reads a customer's diamond settings. A null or empty factory id returns rows for all of that
 * customer's factories, not none.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductDiamondService : BaseService<FactoryProductDiamondEntity>, IFactoryProductDiamondService
    {
        public IEnumerable<FactoryProductDiamondEntity> GetList(string CustomerId, string FactoryId)
        {
            return BaseRepository().FindList<FactoryProductDiamondEntity>(t => t.CustomerId == CustomerId && (string.IsNullOrEmpty(FactoryId) || t.FactoryId == FactoryId));
        }
    }
}
