/*
 * Reads a customer's channel settings, optionally narrowed to one factory, and exposes the base
 * service's query-string list under a channel-specific name.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductChannelService : BaseService<FactoryProductChannelEntity>, IFactoryProductChannelService
    {
        public IEnumerable<FactoryProductChannelEntity> GetList(string CustomerId, string FactoryId = null)
        {
            // A null or empty FactoryId returns the customer's rows for every factory.
            return BaseRepository().FindList<FactoryProductChannelEntity>(t => t.CustomerId == CustomerId && (string.IsNullOrEmpty(FactoryId) || t.FactoryId == FactoryId));
        }

        public IEnumerable<FactoryProductChannelEntity> GetListChannel(string queryJson)
        {
            return base.GetList(queryJson);
        }
    }
}
