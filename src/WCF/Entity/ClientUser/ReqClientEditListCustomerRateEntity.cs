/*
 * Wraps a list of CustomerRateEntity for a batch save; it carries no caller ids, as it does not
 * inherit WcfBaseEntity.
 */
using ObmeVex.Application.Entity.CustomerManage;
using System.Collections.Generic;

namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    /// <summary>
    /// 批量保存客户费率
    /// </summary>
    public class ReqClientEditListCustomerRateEntity
    {
        public List<CustomerRateEntity> CustomerRateList { get; set; }
    }
}
