using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditProductStock")]
    public class ReqFactoryEditProductStockEntity
    {
        [Key]
        public string ReqFactoryEditProductStockId { get; set; }
    }
}
