/*
 * Maps FactoryContact, which links a CustomerId to a FactoryId and stores the factory code and
 * name alongside. Discount is a nullable decimal that Update skips when it is null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("FactoryContact")]
    public class FactoryContactEntity
    {
        [Key]
        public string FactoryContactId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string FactoryCode { get; set; }
        public string FactoryName { get; set; }
        /// <summary>
        /// 报价折扣，渠道、成色、钻石报价与之一致
        /// </summary>
        public decimal? Discount { get; set; }
    }
}
