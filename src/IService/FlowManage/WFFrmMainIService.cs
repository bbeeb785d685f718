/*
 * Form-maintenance contract for WFFrmMainEntity that does not extend IBaseService. List queries
 * return a DataTable instead of typed entities, and SaveForm returns an int instead of a string.
 */
using ObmeVex.Application.Entity.FlowManage;
using ObmeVex.Util.WebControl;
using System.Data;

namespace ObmeVex.Application.IService.FlowManage
{
    public interface WFFrmMainIService
    {
        /// <summary>
        /// Paged rows come back as a DataTable, so callers read columns by name.
        /// </summary>
        DataTable GetPageList(Pagination pagination, string queryJson);
        DataTable GetAllList();
        WFFrmMainEntity GetForm(string keyValue);
        void RemoveForm(string keyValue);
        int SaveForm(string keyValue, WFFrmMainEntity entity);
        void UpdateState(string keyValue, int state);
    }
}
