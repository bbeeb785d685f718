using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryStock")]
    public class ReqFactoryStockEntity
    {
        [Key]
        public string ReqFactoryStockId { get; set; }
    }
}
