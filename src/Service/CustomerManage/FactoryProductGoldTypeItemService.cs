/*
 * Reads a customer's gold type settings, across all factories when no factory id is given, and
 * forwards query-string lookups to the base service's GetList.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class FactoryProductGoldTypeItemService : BaseService<FactoryProductGoldTypeItemEntity>, IFactoryProductGoldTypeItemService
    {
        public IEnumerable<FactoryProductGoldTypeItemEntity> GetList(string CustomerId, string FactoryId = null)
        {
            return BaseRepository().FindList<FactoryProductGoldTypeItemEntity>(t => t.CustomerId == CustomerId && (string.IsNullOrEmpty(FactoryId) || t.FactoryId == FactoryId));
        }

        public IEnumerable<FactoryProductGoldTypeItemEntity> GetListGoldTypeItem(string queryJson)
        {
            // Passes queryJson through unchanged and leaves its parsing to the base service.
            return base.GetList(queryJson);
        }
    }
}
