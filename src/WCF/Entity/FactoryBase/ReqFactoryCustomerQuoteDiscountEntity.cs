/*
 * Pairs a CustomerId and a FactoryId with a nullable decimal Discount; no caller ids are
 * inherited.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    /// <summary>
    /// 客户工厂报价折扣
    /// </summary>
    public class ReqFactoryCustomerQuoteDiscountEntity
    {
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public decimal? Discount { get; set; }
    }
}
