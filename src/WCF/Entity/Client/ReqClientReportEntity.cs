/*
 * Report request that reuses the caller ids and adds nullable StartTime and EndTime.
 */
using System;

namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 客户报表参数：调用者客户与日期范围
    /// </summary>
    public class ReqClientReportEntity : WcfBaseEntity
    {
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
