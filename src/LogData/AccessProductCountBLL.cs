/*
 * Exposes static pass-throughs that let callers page, fetch, save, purge and report records of
 * product-query interface calls. Every method forwards its arguments unchanged to one service
 * instance held in a static field, so all callers and threads share that object and any state it
 * keeps. No method adds checks, mapping or caching, so results and exceptions come straight from
 * the service.
 */
using ObmeVex.Application.Entity.LogData;
using System;
using System.Collections.Generic;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.Service.LogData;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using ObmeVex.Util;
using ObmeVex.Application.WCF.Entity.Client;

namespace ObmeVex.Application.Busines.LogData
{
    /// <summary>
    /// 产品查询接口统计
    /// </summary>
    public static class AccessProductCountBLL
    {
        /// <summary>
        /// Created once by the type initializer before the class is first used; if the constructor
        /// throws, every later call on this class fails with a TypeInitializationException.
        /// </summary>
        private static IAccessProductCountService service = new AccessProductCountService();

        /// <summary>
        /// DataTable 获取列表
        /// </summary>
        /// <param name="pagination">分页数据</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns>数据表格集合</returns>
        public static IEnumerable<AccessProductCountEntity> GetPageList(Pagination pagination, string queryJson)
        {
            // The pagination object and the query JSON string go to the service as given; no
            // parsing or null check happens here.
            return service.GetPageList(pagination, queryJson);
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">keyValue</param>
        /// <returns>数据</returns>
        public static AccessProductCountEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">keyValue</param>
        /// <param name="device">device</param>
        /// <returns>数据</returns>
        public static AccessProductCountEntity GetEntityByManageId(string keyValue,int device)
        {
            // Both the key and the device number are forwarded unchanged, so the service alone
            // decides how device narrows the lookup.
            return service.GetEntityByManageId( keyValue,  device);
        }

        /// <summary>
        ///  清除日志
        /// </summary>
        /// <param name="categoryId">保存方式 1:按时间保存 2:按条数保存 3:不保存</param>
        /// <param name="keepTime">保留时间段</param>
        public static void RemoveAccessProductCount(int categoryId, string keepTime)
        {
            try
            {
                // Any exception from the service is rethrown by the bare throw below, which keeps
                // its original stack trace.
                service.RemoveAccessProductCount(categoryId, keepTime);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 存储统计记录
        /// </summary>
        /// <param name="ChannelId">ChannelId</param>
        /// <param name="data">data</param>
        public static void SaveAccessProductCount( string manageIdA,string ChannelId, ReqClientGetProductListEntity data)
        {
            try
            {
                service.SaveAccessProductCount(manageIdA, ChannelId, data);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取产品查询接口统计
        /// </summary>
        /// <param name="data">客户报表参数</param>
        /// <returns>接口查询参数列表</returns>
        public static IEnumerable<AccessProductCountEntity> GetRpAccessProductCount(ReqClientReportEntity data)
        {
            return service.GetRpAccessProductCount(data);
        }
    }
}
