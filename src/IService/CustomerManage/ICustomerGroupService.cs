/*
 * Declares the customer group service. It adds a paged list, a list matched against an entity and
 * a check on an entity that returns a bool.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerGroupService : IBaseService<CustomerGroupEntity>
    {
        IEnumerable<CustomerGroupEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerGroupEntity queryJson);
        IEnumerable<CustomerGroupEntity> GetList(CustomerGroupEntity entity);
        /// <summary>
        /// The authorize rows are grouped by OperationType, so one save can carry several kinds of
        /// change to the group's CustomerAuthorizeEntity rows along with the group.
        /// </summary>
        void Save(string keyValue, CustomerGroupEntity entity, Dictionary<OperationType, List<CustomerAuthorizeEntity>> dicList);
        bool CheckCustomerGroup(CustomerGroupEntity entity);
    }
}
