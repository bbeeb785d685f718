/*
 * Provides static access to interface access logs: paging, single lookup, retention-based purging,
 * writing a log entry, and three client reports. Calls pass straight to one InterfaceLogService
 * object held in a static field, so every caller shares it. The report methods take the report
 * parameters plus a list of customer codes and forward both together. WriteInterfaceLog is an
 * extension method, callable directly on a log entity.
 */
using ObmeVex.Application.Entity.LogData;
using System;
using System.Collections.Generic;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.Service.LogData;
using ObmeVex.Util.WebControl;
using ObmeVex.Util;
using ObmeVex.Application.WCF.Entity.Client;

namespace ObmeVex.Application.Busines.LogData
{
    /// <summary>
    /// 接口访问日志
    /// </summary>
    public static class InterfaceLogBLL
    {
        /// <summary>
        /// Initialized once before first use and never reassigned, so each method in this class
        /// works with the same object.
        /// </summary>
        private static IInterfaceLogService service = new InterfaceLogService();

        /// <summary>
        /// 获取接口访问日志
        /// </summary>
        /// <param name="pagination">分页数据</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns>数据表格集合</returns>
        public static IEnumerable<InterfaceLogEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        /// <summary>
        /// 获取接口访问日志
        /// </summary>
        /// <param name="keyValue">keyValue</param>
        /// <returns>接口访问日志实体</returns>
        public static InterfaceLogEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        ///  清楚日志
        /// </summary>
        /// <param name="categoryId">保存方式 1:按时间保存 2:按条数保存 3:不保存</param>
        /// <param name="keepTime">保留时间段</param>
        public static void RemoveInterfaceLog(int categoryId, string keepTime)
        {
            try
            {
                // Exceptions from the service propagate unchanged; the catch block only rethrows,
                // so callers must handle failures themselves.
                service.RemoveInterfaceLog(categoryId, keepTime);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 写入接口日志
        /// </summary>
        /// <param name="InterfaceLogEntity">接口日志实体</param>
        public static void WriteInterfaceLog(this InterfaceLogEntity InterfaceLogEntity)
        {
            try
            {
                // The entity is forwarded as given; no fields such as a time or an id are filled
                // in here.
                service.WriteInterfaceLog(InterfaceLogEntity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 企业活跃度统计
        /// </summary>
        /// <param name="data">客户报表参数</param>
        /// <param name="customerList">客户编码集合</param>
        /// <returns>接口日志列表(客户)</returns>
        public static IEnumerable<InterfaceLogEntity> GetRpActiveCount(ReqClientReportEntity data, List<string> customerList)
        {
            // customerList goes to the service untouched, so whether a null or empty list means no
            // filter or no rows is decided there.
            return service.GetRpActiveCount(data, customerList);
        }

        /// <summary>
        /// 系统概况统计
        /// </summary>
        /// <param name="data">客户报表参数</param>
        /// <param name="customerList">客户编码集合</param>
        /// <returns>企业接口访问总计统计列表</returns>
        public static IEnumerable<ResRpInterTotalCountEntity> GetRpInterTotalCount(ReqClientReportEntity data, List<string> customerList)
        {
            // Returns the summary row type ResRpInterTotalCountEntity, not raw log entities like
            // the activity report above.
            return service.GetRpInterTotalCount(data, customerList);
        }

        /// <summary>
        /// 每日统计
        /// </summary>
        /// <param name="data">客户报表参数</param>
        /// <param name="customerList">客户编码集合</param>
        /// <returns>统计接口访问日志列表</returns>
        public static IEnumerable<ResRpInterDayCountEntity> GetRpInterDayCount(ReqClientReportEntity data, List<string> customerList)
        {
            // Takes the same two inputs as the other reports and returns ResRpInterDayCountEntity
            // rows.
            return service.GetRpInterDayCount(data, customerList);
        }

    }
}
