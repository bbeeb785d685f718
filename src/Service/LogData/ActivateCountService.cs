using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.LogData
{
    public class ActivateCountService : BaseService<ActivateCountEntity>, IActivateCountService
    {
        /// <summary>
        /// 该客户该终端最近的激活
        /// </summary>
        public ActivateCountEntity GetEntityByManageId(string keyValue, int device)
        {
            return BaseRepository().IQueryable<ActivateCountEntity>(t => t.ManageId == keyValue && t.Device == device).OrderByDescending(t => t.CreateDate).FirstOrDefault();
        }

        public void RemoveActivateCount(int categoryId, string keepTime)
        {
            InterfaceLogService.RemoveLog<ActivateCountEntity>(categoryId, keepTime);
        }

        public void WriteActivateCount(ActivateCountEntity ActivateCountEntity)
        {
            BaseRepository().Insert(Create(ActivateCountEntity));
        }

        public IEnumerable<ResRpActivateCountEntity> GetRpActivateCount(ReqClientReportEntity data)
        {
            DateTime start = data.StartTime?.Date ?? DateTime.MinValue, end = data.EndTime?.Date.AddDays(1) ?? DateTime.MaxValue;
            return BaseRepository().FindList<ActivateCountEntity>(t => t.CreateDate >= start && t.CreateDate < end)
                .GroupBy(t => t.CreateDate.Value.Date).OrderBy(t => t.Key)
                .Select(t => new ResRpActivateCountEntity { Date = t.Key, Count = t.Count() }).ToList();
        }
    }
}
