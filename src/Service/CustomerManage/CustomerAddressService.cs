/*
 * Lists the addresses of the CustomerId carried in a client request; other operations come from
 * BaseService.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerAddressService : BaseService<CustomerAddressEntity>, ICustomerAddressService
    {
        public IEnumerable<CustomerAddressEntity> GetList(ReqClientAddressEntity queryJson)
        {
            return BaseRepository().FindList<CustomerAddressEntity>(t => t.CustomerId == queryJson.CustomerId);
        }
    }
}
