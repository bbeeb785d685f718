/*
 * Declares the customer brand service, adding a single call that saves a brand together with its
 * list of channel rows.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerBrandService : IBaseService<CustomerBrandEntity>
    {
        void SaveBrands(string keyValue, CustomerBrandEntity entity, List<CustomerBrandChannelEntity> list);
    }
}
