using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    /// <summary>
    /// Declares the customer contact service. It adds a paged list, a state update, a login that
    /// takes and returns a contact entity, a user check, a list from a base request and the manage
    /// ids of one customer.
    /// </summary>
    public interface ICustomerContactService : IBaseService<CustomerContactEntity>
    {
        IEnumerable<CustomerContactEntity> GetPageList(Pagination pagination, ReqClientGetListUserEntity entity);
        void UpdateState(string keyValue, int State);
        /// <summary>
        /// The login credentials travel inside a CustomerContactEntity, and the call returns a
        /// contact entity.
        /// </summary>
        CustomerContactEntity UserLogin(CustomerContactEntity entity);
        /// <summary>
        /// This returns only a bool, unlike UserLogin, which returns a contact entity.
        /// </summary>
        bool UserCheck(CustomerContactEntity entity);
        IEnumerable<CustomerContactEntity> GetList(WcfBaseEntity data);
        /// <summary>
        /// This returns plain strings per customer, not contact entities.
        /// </summary>
        IEnumerable<string> GetManageList(string CustomerId);
    }
}
