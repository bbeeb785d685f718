using ObmeVex.Application.Entity.CustomerManage.ViewModel;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    /// <summary>
    /// Read-only contract that returns ReceivableReportModel rows for a query JSON string; unlike
    /// most services here it does not extend IBaseService, so it has no save or remove members.
    /// </summary>
    public interface IReceivableReportService
    {
        IEnumerable<ReceivableReportModel> GetList(string queryJson);
    }
}
