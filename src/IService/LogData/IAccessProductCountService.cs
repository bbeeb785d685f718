/*
 * Service contract for AccessProductCount entities. It adds a lookup by manage id and device, a
 * removal keyed by category and keep time, a save from a client product request, and a report
 * query.
 */
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.LogData
{
    public interface IAccessProductCountService : IBaseService<AccessProductCountEntity>
    {
        AccessProductCountEntity GetEntityByManageId(string keyValue, int device);
        /// <summary>
        /// categoryId is an int while keepTime is passed as a string.
        /// </summary>
        void RemoveAccessProductCount(int categoryId, string keepTime);
        /// <summary>
        /// Takes the manage id and channel id as separate strings alongside the client product
        /// request.
        /// </summary>
        void SaveAccessProductCount(string manageIdA, string ChannelId, ReqClientGetProductListEntity data);
        IEnumerable<AccessProductCountEntity> GetRpAccessProductCount(ReqClientReportEntity data);
    }
}
