/*
 * Service contract for ActivateCount entities, adding a lookup by manage id and device, a removal
 * by category and keep time, a write of one entity and a report query.
 */
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.LogData
{
    public interface IActivateCountService : IBaseService<ActivateCountEntity>
    {
        ActivateCountEntity GetEntityByManageId(string keyValue, int device);
        /// <summary>
        /// categoryId is an int while keepTime is passed as a string.
        /// </summary>
        void RemoveActivateCount(int categoryId, string keepTime);
        void WriteActivateCount(ActivateCountEntity ActivateCountEntity);
        IEnumerable<ResRpActivateCountEntity> GetRpActivateCount(ReqClientReportEntity data);
    }
}
