/*
 * Service contract for FactoryProductGoldTypeItem entities, adding lookups by customer and factory
 * id or by a query JSON string.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IFactoryProductGoldTypeItemService : IBaseService<FactoryProductGoldTypeItemEntity>
    {
        /// <summary>
        /// FactoryId defaults to null, so a call may pass only the customer id.
        /// </summary>
        IEnumerable<FactoryProductGoldTypeItemEntity> GetList(string CustomerId, string FactoryId = null);
        IEnumerable<FactoryProductGoldTypeItemEntity> GetListGoldTypeItem(string queryJson);
    }
}
