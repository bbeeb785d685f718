using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryGetProductList")]
    public class ReqFactoryGetProductListEntity
    {
        [Key]
        public string ReqFactoryGetProductListId { get; set; }
    }
}
