using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.LogData
{
    public class AccessProductCountService : BaseService<AccessProductCountEntity>, IAccessProductCountService
    {
        public AccessProductCountEntity GetEntityByManageId(string keyValue, int device)
        {
            throw new NotImplementedException();
        }

        public void RemoveAccessProductCount(int categoryId, string keepTime)
        {
            throw new NotImplementedException();
        }

        public void SaveAccessProductCount(string manageIdA, string ChannelId, ReqClientGetProductListEntity data)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<AccessProductCountEntity> GetRpAccessProductCount(ReqClientReportEntity data)
        {
            throw new NotImplementedException();
        }
    }
}
