namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    /// <summary>
    /// 调用者客户的下级客户列表
    /// </summary>
    public class ReqClientGetListCustomerEntity : WcfBaseEntity
    {
    }
}
