namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 调用者客户的收货地址列表
    /// </summary>
    public class ReqClientAddressEntity : WcfBaseEntity
    {
    }
}
