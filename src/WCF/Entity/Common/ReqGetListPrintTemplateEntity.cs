/*
 * Caller request adding a nullable PrintType to the inherited ids.
 */
namespace ObmeVex.Application.WCF.Entity.Common
{
    /// <summary>
    /// 打印模板列表条件：调用者客户与类型
    /// </summary>
    public class ReqGetListPrintTemplateEntity : WcfBaseEntity
    {
        public int? PrintType { get; set; }
    }
}
