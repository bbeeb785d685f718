namespace ObmeVex.Application.Entity.ProductManage
{
    public class TempStockInlay2
    {
    }
}
