/*
 * Has no [Table], so it is not mapped; it holds a brand-factory contact id together with brand and
 * factory ids and names in one row.
 */
namespace ObmeVex.Application.Entity.CustomerManage
{
    /// <summary>
    /// 品牌工厂联系及品牌、工厂名称
    /// </summary>
    public class BrandAndFactory
    {
        public string BrandFactoryContactId { get; set; }
        public string BrandId { get; set; }
        public string BrandName { get; set; }
        public string FactoryId { get; set; }
        public string FactoryName { get; set; }
    }
}
