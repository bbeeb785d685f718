/*
 * Gives static access to terminal activation statistics: paged lists, single lookups, log purging,
 * writing a record and a client report. Each method hands its arguments to one shared service
 * instance created with the class, adding no validation or transformation. WriteActivateCount is
 * an extension method, so an entity can record itself with entity.WriteActivateCount().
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
    /// 终端激活统计
    /// </summary>
    public static class ActivateCountBLL
    {
        /// <summary>
        /// A single instance shared by all callers for the life of the application domain; using
        /// another implementation means changing this initializer.
        /// </summary>
        private static IActivateCountService service = new ActivateCountService();

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pagination">分页数据</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns>数据表格集合</returns>
        public static IEnumerable<ActivateCountEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">keyValue</param>
        /// <returns>数据</returns>
        public static ActivateCountEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">keyValue</param>
        /// <param name="device">device</param>
        /// <returns>数据</returns>
        public static ActivateCountEntity GetEntityByManageId(string keyValue,int device)
        {
            return service.GetEntityByManageId( keyValue,  device);
        }

        /// <summary>
        ///  清除日志
        /// </summary>
        /// <param name="categoryId">保存方式 1:按时间保存 2:按条数保存 3:不保存</param>
        /// <param name="keepTime">保留时间段</param>
        public static void RemoveActivateCount(int categoryId, string keepTime)
        {
            try
            {
                // keepTime is a string passed as is, so its format is whatever the service expects
                // for the chosen categoryId.
                service.RemoveActivateCount(categoryId, keepTime);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 写入激活统计
        /// </summary>
        /// <param name="ActivateCountEntity">统计实体</param>
        public static void WriteActivateCount(this ActivateCountEntity ActivateCountEntity)
        {
            try
            {
                // Calling this on a null reference still reaches here, since an extension method
                // does not dereference its target; the null goes on to the service.
                service.WriteActivateCount(ActivateCountEntity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取终端激活统计
        /// </summary>
        /// <param name="data">客户报表参数</param>
        /// <returns>接口查询参数列表</returns>
        public static IEnumerable<ResRpActivateCountEntity> GetRpActivateCount(ReqClientReportEntity data)
        {
            // Unlike the other queries, this returns the report type ResRpActivateCountEntity
            // rather than ActivateCountEntity.
            return service.GetRpActivateCount(data);
        }
    }
}
