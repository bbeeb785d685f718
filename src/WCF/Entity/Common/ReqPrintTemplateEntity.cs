/*
 * Carries a list of PrintTemplateEntity rows for a batch update, without caller ids.
 */
using ObmeVex.Application.Entity.CommonManage;
using System.Collections.Generic;

namespace ObmeVex.Application.WCF.Entity.Common
{
    /// <summary>
    /// 批量更新的打印模板
    /// </summary>
    public class ReqPrintTemplateEntity
    {
        public List<PrintTemplateEntity> PrintTemplateList { get; set; }
    }
}
