/*
 * Service contract for OrderParameters entities, adding a lookup by factory, channel and category
 * ids and a state update by key value.
 */
using ObmeVex.Application.Entity.FactoryManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.FactoryManage
{
    public interface IOrderParametersService : IBaseService<OrderParametersEntity>
    {
        /// <summary>
        /// All three ids are required strings; none has a default.
        /// </summary>
        IEnumerable<OrderParametersEntity> GetList(string FactoryId, string ChannelId, string CategoryId);
        void UpdateState(string keyValue, int State);
    }
}
