/*
 * Customer fields as plain properties; unlike most requests it does not inherit WcfBaseEntity, so
 * it has its own CustomerId and no UserId.
 */
namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    /// <summary>
    /// 客户查询：按填写的字段筛选
    /// </summary>
    public class ReqClientEditCustomerEntity
    {
        public string CustomerId { get; set; }
        public string ParentId { get; set; }
        public string EnCode { get; set; }
        public string FullName { get; set; }
        public int? State { get; set; }
    }
}
