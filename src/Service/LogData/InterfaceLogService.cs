using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.LogData
{
    public class InterfaceLogService : BaseService<InterfaceLogEntity>, IInterfaceLogService
    {
        public void RemoveInterfaceLog(int categoryId, string keepTime)
        {
            throw new NotImplementedException();
        }

        public void WriteInterfaceLog(InterfaceLogEntity InterfaceLogEntity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<InterfaceLogEntity> GetRpActiveCount(ReqClientReportEntity data, List<string> customerList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpInterTotalCountEntity> GetRpInterTotalCount(ReqClientReportEntity data, List<string> customerList)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpInterDayCountEntity> GetRpInterDayCount(ReqClientReportEntity data, List<string> customerList)
        {
            throw new NotImplementedException();
        }
    }
}
