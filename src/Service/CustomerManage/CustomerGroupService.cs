using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerGroupService : BaseService<CustomerGroupEntity>, ICustomerGroupService
    {
        public IEnumerable<CustomerGroupEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerGroupEntity queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<CustomerGroupEntity> GetList(CustomerGroupEntity entity)
        {
            throw new NotImplementedException();
        }

        public void Save(string keyValue, CustomerGroupEntity entity, Dictionary<OperationType, List<CustomerAuthorizeEntity>> dicList)
        {
            throw new NotImplementedException();
        }

        public bool CheckCustomerGroup(CustomerGroupEntity entity)
        {
            throw new NotImplementedException();
        }
    }
}
