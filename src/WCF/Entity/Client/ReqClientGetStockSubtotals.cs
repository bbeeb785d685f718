namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetStockSubtotals
    {
    }
}
