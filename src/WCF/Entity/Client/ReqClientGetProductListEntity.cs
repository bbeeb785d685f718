using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetProductList")]
    public class ReqClientGetProductListEntity
    {
        [Key]
        public string ReqClientGetProductListId { get; set; }
        public int? Device { get; set; }
    }
}
