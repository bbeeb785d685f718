/*
 * Returns receivable report rows by passing a JSON query string to an IReceivableReportService and
 * handing back its result unchanged.
 */
using ObmeVex.Application.Entity.CustomerManage.ViewModel;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class ReceivableReportBLL
    {
        /// <summary>
        /// Created once per ReceivableReportBLL; the class has no other state.
        /// </summary>
        private IReceivableReportService service = new ReceivableReportService();

        #region 收款报表

        /// <summary>
        /// 收款报表数据列表
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<ReceivableReportModel> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        #endregion
    }
}
