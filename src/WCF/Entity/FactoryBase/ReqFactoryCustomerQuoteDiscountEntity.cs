using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryCustomerQuoteDiscount")]
    public class ReqFactoryCustomerQuoteDiscountEntity
    {
        [Key]
        public string ReqFactoryCustomerQuoteDiscountId { get; set; }
    }
}
