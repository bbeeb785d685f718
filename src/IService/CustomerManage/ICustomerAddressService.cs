/*
 * Declares the customer address service, adding a list filtered by a client address request
 * object.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerAddressService : IBaseService<CustomerAddressEntity>
    {
        /// <summary>
        /// The parameter is named queryJson but is typed as ReqClientAddressEntity, so callers pass
        /// an object and not a string.
        /// </summary>
        IEnumerable<CustomerAddressEntity> GetList(ReqClientAddressEntity queryJson);
    }
}
