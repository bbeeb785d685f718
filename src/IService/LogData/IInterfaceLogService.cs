/*
 * Service contract for InterfaceLog entities. It adds a removal by category and keep time and a
 * write of one log entity. Three report queries each pair a client report request with a list of
 * customer ids.
 */
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.LogData
{
    public interface IInterfaceLogService : IBaseService<InterfaceLogEntity>
    {
        void RemoveInterfaceLog(int categoryId, string keepTime);
        void WriteInterfaceLog(InterfaceLogEntity InterfaceLogEntity);
        /// <summary>
        /// The customerList argument is a list of customer ids, shared in shape with the two report
        /// queries below.
        /// </summary>
        IEnumerable<InterfaceLogEntity> GetRpActiveCount(ReqClientReportEntity data, List<string> customerList);
        IEnumerable<ResRpInterTotalCountEntity> GetRpInterTotalCount(ReqClientReportEntity data, List<string> customerList);
        IEnumerable<ResRpInterDayCountEntity> GetRpInterDayCount(ReqClientReportEntity data, List<string> customerList);
    }
}
