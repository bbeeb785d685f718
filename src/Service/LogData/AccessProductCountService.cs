/*
 * Stores one record per client product-list query, tagged with client, channel and device. It can
 * return the latest record for a client on a device, purge old records through the shared
 * RemoveLog helper in InterfaceLogService, and list the records inside a report's date range in
 * time order.
 */
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.IService.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.LogData
{
    public class AccessProductCountService : BaseService<AccessProductCountEntity>, IAccessProductCountService
    {
        /// <summary>
        /// 该客户该终端最近的查询
        /// </summary>
        public AccessProductCountEntity GetEntityByManageId(string keyValue, int device)
        {
            // Filters by client and device first, then sorts newest first, so FirstOrDefault gives
            // the latest record, or null if that client never queried from that device.
            return BaseRepository().IQueryable<AccessProductCountEntity>(t => t.ManageId == keyValue && t.Device == device).OrderByDescending(t => t.CreateDate).FirstOrDefault();
        }

        public void RemoveAccessProductCount(int categoryId, string keepTime)
        {
            InterfaceLogService.RemoveLog<AccessProductCountEntity>(categoryId, keepTime);
        }

        /// <summary>
        /// 记录一次产品查询
        /// </summary>
        public void SaveAccessProductCount(string manageIdA, string ChannelId, ReqClientGetProductListEntity data)
        {
            // Only the client, channel and device are set here; other fields on the new row are
            // left to Create before it is inserted.
            BaseRepository().Insert(Create(new AccessProductCountEntity { ManageId = manageIdA, ChannelId = ChannelId, Device = data.Device }));
        }

        /// <summary>
        /// 报表日期范围（含两端日期）内的查询记录
        /// </summary>
        public IEnumerable<AccessProductCountEntity> GetRpAccessProductCount(ReqClientReportEntity data)
        {
            return BaseRepository().FindList<AccessProductCountEntity>().Where(t => InRange(t.CreateDate, data.StartTime, data.EndTime)).OrderBy(t => t.CreateDate).ToList();
        }
    }
}
