/*
 * Row per FactoryId with an OrderCount and nullable Nums.
 */
namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class Factorys
    {
        public string FactoryId { get; set; }
        public int OrderCount { get; set; }
        public int? Nums { get; set; }
    }
}
