/*
 * Result row per date; Date is a string here, unlike the DateTime report rows.
 */
namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ResRpOrderCountByDateEntity
    {
        public string Date { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
    }
}
