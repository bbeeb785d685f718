/*
 * Service contract for CustomerTem entities that adds a paged query from a client request, a
 * duplicate check on name plus mobile, and a registration-count report built from a client report
 * request.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface ICustomerTemService : IBaseService<CustomerTemEntity>
    {
        IEnumerable<CustomerTemEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerTemEntity data);
        /// <summary>
        /// Takes the mobile number together with the full name and answers with a bool.
        /// </summary>
        bool ExistTemFullName(string fullName, string mobile);
        IEnumerable<ResRpRegisterCountEntity> GetRpRegisterCount(ReqClientReportEntity data);
    }
}
