using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerTemService : BaseService<CustomerTemEntity>, ICustomerTemService
    {
        public IEnumerable<CustomerTemEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerTemEntity data)
        {
            throw new NotImplementedException();
        }

        public bool ExistTemFullName(string fullName, string mobile)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpRegisterCountEntity> GetRpRegisterCount(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
