namespace ObmeVex.Application.WCF.Entity
{
    /// <summary>
    /// 接口请求基类：调用者
    /// </summary>
    public class WcfBaseEntity
    {
        /// <summary>
        /// 调用者用户Id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 调用者所属客户Id
        /// </summary>
        public string CustomerId { get; set; }
    }
}
