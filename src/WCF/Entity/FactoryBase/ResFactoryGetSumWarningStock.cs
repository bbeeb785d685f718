/*
 * Totals per FactoryId with integer Num and LackNum fields.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ResFactoryGetSumWarningStock
    {
        public string FactoryId { get; set; }
        public int Num { get; set; }
        public int LackNum { get; set; }
    }
}
