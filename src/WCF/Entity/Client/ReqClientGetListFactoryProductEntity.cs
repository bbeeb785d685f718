/*
 * Adds only FactoryName to the inherited caller ids; no matching logic lives here.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 客户工厂列表参数：调用者客户，工厂名称（包含）
    /// </summary>
    public class ReqClientGetListFactoryProductEntity : WcfBaseEntity
    {
        public string FactoryName { get; set; }
    }
}
