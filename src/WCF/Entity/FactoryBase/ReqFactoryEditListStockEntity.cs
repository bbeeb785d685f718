using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryEditListStock")]
    public class ReqFactoryEditListStockEntity
    {
        [Key]
        public string ReqFactoryEditListStockId { get; set; }
    }
}
