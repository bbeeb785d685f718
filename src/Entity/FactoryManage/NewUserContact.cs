namespace ObmeVex.Application.Entity.FactoryManage
{
    public class NewUserContact
    {
    }
}
