/*
 * Declares the customer authorize service, with nothing beyond the base contract.
 */
using ObmeVex.Application.Entity.CustomerManage;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerAuthorizeService : IBaseService<CustomerAuthorizeEntity>
    {
    }
}
