namespace ObmeVex.Application.Entity.CustomerManage
{
    public class BrandAndFactory
    {
    }
}
