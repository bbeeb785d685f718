/*
 * Service contract for CustomerRate entities that adds a lookup over several customers at once and
 * a save driven by a client edit-list request.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.ClientUser;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerRateService : IBaseService<CustomerRateEntity>
    {
        /// <summary>
        /// Takes the customer ids as a string array, not the query JSON string used by the
        /// inherited GetList.
        /// </summary>
        IEnumerable<CustomerRateEntity> GetList(string[] stringCustomerIds);
        void Save(ReqClientEditListCustomerRateEntity data);
    }
}
