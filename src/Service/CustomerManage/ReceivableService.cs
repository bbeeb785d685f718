using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ReceivableService : BaseService<ReceivableEntity>, IReceivableService
    {
        public IEnumerable<OrderEntity> GetPaymentPageList(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ReceivableEntity> GetPaymentRecord(string orderId)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(ReceivableEntity entity)
        {
            throw new NotImplementedException();
        }
    }
}
