/*
 * Caller request whose only own field is FactoryName; CustomerId comes from WcfBaseEntity.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    /// <summary>
    /// 询价单选择工厂参数：客户，工厂名称（包含）
    /// </summary>
    public class ReqFactoryCustomerQuoteEntity : WcfBaseEntity
    {
        public string FactoryName { get; set; }
    }
}
