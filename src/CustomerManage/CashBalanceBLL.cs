/*
 * Read-only access to cash balance rows: its single method passes a query JSON string to
 * CashBalanceService and returns the rows.
 */
using System.Collections.Generic;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CashBalanceBLL
    {
        /// <summary>
        /// The class's only state, used by its one method.
        /// </summary>
        private ICashBalanceService service = new CashBalanceService();
        /// <summary>
        /// 返回表格显示数据
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public IEnumerable<CashBalanceEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
    }
}
