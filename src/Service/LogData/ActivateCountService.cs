/*
 * Records client activations per device and reports them as daily counts. Purging goes through the
 * same generic RemoveLog helper used by the other log services, so the same categoryId and
 * keepTime rules apply.
 */
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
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
            // Newest-first ordering makes FirstOrDefault return the latest activation for this
            // client and device, or null when there is none.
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
            // Records in range are bucketed by calendar day of CreateDate, and days are sorted
            // ascending; for example, three activations on one day and one on the next give two
            // rows with counts 3 and 1, and days with no activations produce no row.
            return BaseRepository().FindList<ActivateCountEntity>().Where(t => InRange(t.CreateDate, data.StartTime, data.EndTime))
                .GroupBy(t => t.CreateDate.Value.Date).OrderBy(t => t.Key)
                .Select(t => new ResRpActivateCountEntity { Date = t.Key, Count = t.Count() }).ToList();
        }
    }
}
