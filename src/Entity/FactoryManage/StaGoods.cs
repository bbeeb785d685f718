namespace ObmeVex.Application.Entity.FactoryManage
{
    public class StaGoods
    {
    }
}
