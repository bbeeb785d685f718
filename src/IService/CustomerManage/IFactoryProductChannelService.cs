/*
 * Service contract for FactoryProductChannel entities, adding lookups by customer and factory id
 * or by a query JSON string.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IFactoryProductChannelService : IBaseService<FactoryProductChannelEntity>
    {
        /// <summary>
        /// FactoryId defaults to null, so a call may pass only the customer id.
        /// </summary>
        IEnumerable<FactoryProductChannelEntity> GetList(string CustomerId, string FactoryId = null);
        IEnumerable<FactoryProductChannelEntity> GetListChannel(string queryJson);
    }
}
