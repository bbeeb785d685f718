using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class TrailRecordService : BaseService<TrailRecordEntity>, ITrailRecordService
    {
        public override List<TrailRecordEntity> GetList(string objectId)
        {
            throw new NotImplementedException();
        }
    }
}
