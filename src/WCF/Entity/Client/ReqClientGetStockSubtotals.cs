namespace ObmeVex.Application.WCF.Entity.Client
{
    public class ReqClientGetStockSubtotals
    {
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string ProductMainId { get; set; }
    }
}
