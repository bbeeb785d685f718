namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    /// <summary>
    /// 调用者客户的客户组列表
    /// </summary>
    public class ReqClientGetListCustomerGroupEntity : WcfBaseEntity
    {
    }
}
