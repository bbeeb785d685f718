namespace ObmeVex.Application.Entity.CustomerManage
{
    public class ListBrandFactoryBase
    {
    }
}
