using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.LogData
{
    public class ActivateCountService : BaseService<ActivateCountEntity>, IActivateCountService
    {
        public ActivateCountEntity GetEntityByManageId(string keyValue, int device)
        {
            throw new NotImplementedException();
        }

        public void RemoveActivateCount(int categoryId, string keepTime)
        {
            throw new NotImplementedException();
        }

        public void WriteActivateCount(ActivateCountEntity ActivateCountEntity)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ResRpActivateCountEntity> GetRpActivateCount(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
