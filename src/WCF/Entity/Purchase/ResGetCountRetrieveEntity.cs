/*
 * Count row per CustomerId and FactoryId pair, with Count and nullable Nums.
 */
namespace ObmeVex.Application.WCF.Entity.Purchase
{
    public class ResGetCountRetrieveEntity
    {
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public int Count { get; set; }
        public int? Nums { get; set; }
    }
}
