using ObmeVex.Application.Entity.CustomerManage.ViewModel;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class ReceivableReportService : IReceivableReportService
    {
        public IEnumerable<ReceivableReportModel> GetList(string queryJson)
        {
            throw new NotImplementedException();
        }
    }
}
