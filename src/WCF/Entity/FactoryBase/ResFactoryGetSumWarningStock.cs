namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ResFactoryGetSumWarningStock
    {
    }
}
