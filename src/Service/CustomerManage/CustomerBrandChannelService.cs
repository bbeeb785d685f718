/*
 * Returns the channels of customer brands that match a filter, applying the same filter to brands
 * and to channels.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerBrandChannelService : BaseService<CustomerBrandChannelEntity>, ICustomerBrandChannelService
    {
        // queryJson 同时筛选品牌和渠道，返回所筛品牌的渠道
        public IEnumerable<CustomerBrandChannelEntity> GetBrandsList(string queryJson)
        {
            var db = BaseRepository();
            // Filter skips names a type lacks. A member present only on brands therefore narrows
            // the brands and, through their ids, the channels.
            var brandIds = Filter(db.FindList<CustomerBrandEntity>(), queryJson).Select(t => t.CustomerBrandId).ToHashSet();
            return Filter(db.FindList<CustomerBrandChannelEntity>(), queryJson).Where(t => brandIds.Contains(t.CustomerBrandId)).ToList();
        }
    }
}
