using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryGetListStock")]
    public class ReqFactoryGetListStockEntity
    {
        [Key]
        public string ReqFactoryGetListStockId { get; set; }
    }
}
