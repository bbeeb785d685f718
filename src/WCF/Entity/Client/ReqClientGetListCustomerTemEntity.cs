namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 调用者客户的注册申请列表
    /// </summary>
    public class ReqClientGetListCustomerTemEntity : WcfBaseEntity
    {
    }
}
