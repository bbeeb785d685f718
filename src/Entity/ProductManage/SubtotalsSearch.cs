namespace ObmeVex.Application.Entity.ProductManage
{
    public class SubtotalsSearch
    {
    }
}
