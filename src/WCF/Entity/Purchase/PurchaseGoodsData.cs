namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class PurchaseGoodsData
    {
    }
}
