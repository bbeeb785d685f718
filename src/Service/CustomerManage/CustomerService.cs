using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerService : BaseService<CustomerEntity>, ICustomerService
    {
        public IEnumerable<CustomerEntity> GetList(ReqClientEditCustomerEntity Domain)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerEntity> GetStorePageList(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerEntity data)
        {
            throw new NotImplementedException();
        }

        public CustomerEntity GetTopEntity(string keyValue)
        {
            throw new NotImplementedException();
        }

        public CustomerEntity GetEntityByEnCode(string EnCode)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerEntity> GetTopCustomerList()
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerEntity> GetManageList(string classList)
        {
            throw new NotImplementedException();
        }

        public bool ExistFullName(string fullName, string keyValue)
        {
            throw new NotImplementedException();
        }

        public void OpenCheckMark(string keyValue, int checkmark)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(string keyValue, CustomerEntity entity, string brands = null, string UserName = null, string UserPassword = null)
        {
            throw new NotImplementedException();
        }

        public void UpdateState(string keyValue, int State)
        {
            throw new NotImplementedException();
        }

        public void UpdateRegUrl(string keyValue)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerEntity> GetSonOfCustomer(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
