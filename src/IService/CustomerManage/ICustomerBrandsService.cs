/*
 * Declares the customer brands service, adding a list from a JSON query and a save of a list of
 * brands for one customer id.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerBrandsService : IBaseService<CustomerBrandsEntity>
    {
        IEnumerable<CustomerBrandsEntity> GetListById(string queryJson);
        void SaveBrandsForm(List<CustomerBrandsEntity> entitys, string customerId);
    }
}
