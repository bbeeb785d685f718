using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListStock")]
    public class ReqClientGetListStockEntity
    {
        [Key]
        public string ReqClientGetListStockId { get; set; }
    }
}
