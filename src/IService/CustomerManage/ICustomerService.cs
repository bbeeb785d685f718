/*
 * Service contract for CustomerEntity records. On top of the inherited IBaseService members it
 * offers paged queries driven by client request objects or a query JSON string. It also provides
 * single-record lookups by key or EnCode, tree-style lookups of top and child customers, and a
 * name-duplication check. State and checkmark updates are addressed by the record's key value.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerService : IBaseService<CustomerEntity>
    {
        /// <summary>
        /// Overloads the inherited GetList, filtering by a client edit request object instead of a
        /// query JSON string.
        /// </summary>
        IEnumerable<CustomerEntity> GetList(ReqClientEditCustomerEntity Domain);
        IEnumerable<CustomerEntity> GetStorePageList(Pagination pagination, string queryJson);
        IEnumerable<CustomerEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerEntity data);
        CustomerEntity GetTopEntity(string keyValue);
        CustomerEntity GetEntityByEnCode(string EnCode);
        IEnumerable<CustomerEntity> GetTopCustomerList();
        IEnumerable<CustomerEntity> GetManageList(string classList);
        /// <summary>
        /// Reports as a bool whether fullName is already used, taking the record's keyValue
        /// alongside the name.
        /// </summary>
        bool ExistFullName(string fullName, string keyValue);
        void OpenCheckMark(string keyValue, int checkmark);
        /// <summary>
        /// brands, UserName and UserPassword are optional and default to null when omitted; unlike
        /// the inherited SaveForm this overload returns nothing.
        /// </summary>
        void SaveForm(string keyValue, CustomerEntity entity, string brands = null, string UserName = null, string UserPassword = null);
        void UpdateState(string keyValue, int State);
        void UpdateRegUrl(string keyValue);
        IEnumerable<CustomerEntity> GetSonOfCustomer(ReqClientReportEntity data);
    }
}
