/*
 * Declares the customer brand channel service, adding a brand list filtered by a JSON query
 * string.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerBrandChannelService : IBaseService<CustomerBrandChannelEntity>
    {
        IEnumerable<CustomerBrandChannelEntity> GetBrandsList(string queryJson);
    }
}
