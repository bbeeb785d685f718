using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryProduct")]
    public class ReqFactoryProductEntity
    {
        [Key]
        public string ReqFactoryProductId { get; set; }
        public string FactoryId { get; set; }
    }
}
