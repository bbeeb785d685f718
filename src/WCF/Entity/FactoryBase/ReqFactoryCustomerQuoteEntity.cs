using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryCustomerQuote")]
    public class ReqFactoryCustomerQuoteEntity
    {
        [Key]
        public string ReqFactoryCustomerQuoteId { get; set; }
    }
}
