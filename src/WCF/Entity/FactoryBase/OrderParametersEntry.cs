/*
 * Links a ProductId to an OrderParametersId as two plain strings.
 */
namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    /// <summary>
    /// 商品的订单参数
    /// </summary>
    public class OrderParametersEntry
    {
        public string ProductId { get; set; }
        public string OrderParametersId { get; set; }
    }
}
