/*
 * Holds the retention logic shared by every log service and the interface-call log's own writes
 * and reports. RemoveLog is static and generic over the log type, and it opens its own Repository.
 * Each report method first builds one date-range and customer-filtered list with GetRpList, then
 * groups it a different way: by customer, by interface name, or by day.
 */
using Microsoft.EntityFrameworkCore;
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Data.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.LogData
{
    public class InterfaceLogService : BaseService<InterfaceLogEntity>, IInterfaceLogService
    {
        /// <summary>
        /// 清除日志 1:按时间保存(保留 keepTime 天) 2:按条数保存(保留最新 keepTime 条) 3:不保存
        /// </summary>
        internal static void RemoveLog<TLog>(int categoryId, string keepTime) where TLog : class
        {
            using (var db = new Repository())
            {
                if (categoryId == 1)
                {
                    // For keepTime "30", the cutoff is exactly 30 days before now, including the
                    // current time of day. A keepTime that is not an integer makes int.Parse throw
                    // before anything is deleted.
                    DateTime time = DateTime.Now.AddDays(-int.Parse(keepTime));
                    // EF.Property reads the column by name, so any TLog passed here must map a
                    // nullable DateTime property called CreateDate.
                    db.Delete<TLog>(t => EF.Property<DateTime?>(t, "CreateDate") < time);
                }
                else if (categoryId == 2)
                {
                    // Sorts newest first and skips the first keepTime rows, so only the surplus is
                    // loaded and deleted. For example, with 105 rows and keepTime "100", the 5
                    // oldest rows go; with 80 rows, nothing is deleted.
                    db.Delete(db.IQueryable<TLog>().OrderByDescending(t => EF.Property<DateTime?>(t, "CreateDate")).Skip(int.Parse(keepTime)).ToList());
                }
                else if (categoryId == 3)
                {
                    // Category 3 deletes every row of the type. Any categoryId other than 1, 2 or
                    // 3 deletes nothing.
                    db.Delete<TLog>(t => true);
                }
            }
        }

        /// <summary>
        /// 报表日期范围（含两端日期）内、客户集合中的日志
        /// </summary>
        private List<InterfaceLogEntity> GetRpList(ReqClientReportEntity data, List<string> customerList)
        {
            // A null customerList means no customer filter. An empty list matches no rows at all.
            return BaseRepository().FindList<InterfaceLogEntity>(t => customerList == null || customerList.Contains(t.CustomerId)).Where(t => InRange(t.CreateDate, data.StartTime, data.EndTime)).ToList();
        }

        public void RemoveInterfaceLog(int categoryId, string keepTime)
        {
            RemoveLog<InterfaceLogEntity>(categoryId, keepTime);
        }

        public void WriteInterfaceLog(InterfaceLogEntity InterfaceLogEntity)
        {
            BaseRepository().Insert(Create(InterfaceLogEntity));
        }

        public IEnumerable<InterfaceLogEntity> GetRpActiveCount(ReqClientReportEntity data, List<string> customerList)
        {
            // The log entity is reused as a result shape that carries only CustomerId and Count.
            // The busiest customer comes first.
            return GetRpList(data, customerList).GroupBy(t => t.CustomerId)
                .Select(t => new InterfaceLogEntity { CustomerId = t.Key, Count = t.Count() }).OrderByDescending(t => t.Count).ToList();
        }

        public IEnumerable<ResRpInterTotalCountEntity> GetRpInterTotalCount(ReqClientReportEntity data, List<string> customerList)
        {
            return GetRpList(data, customerList).GroupBy(t => t.InterfaceName)
                .Select(t => new ResRpInterTotalCountEntity { InterfaceName = t.Key, Count = t.Count() }).OrderByDescending(t => t.Count).ToList();
        }

        public IEnumerable<ResRpInterDayCountEntity> GetRpInterDayCount(ReqClientReportEntity data, List<string> customerList)
        {
            return GetRpList(data, customerList).GroupBy(t => t.CreateDate.Value.Date).OrderBy(t => t.Key)
                .Select(t => new ResRpInterDayCountEntity { Date = t.Key, Count = t.Count() }).ToList();
        }
    }
}
