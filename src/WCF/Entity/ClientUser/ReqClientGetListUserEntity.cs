namespace ObmeVex.Application.WCF.Entity.ClientUser
{
    /// <summary>
    /// 调用者客户的联系人列表
    /// </summary>
    public class ReqClientGetListUserEntity : WcfBaseEntity
    {
    }
}
