using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListKTStock")]
    public class ReqClientGetListKTStockEntity
    {
        [Key]
        public string ReqClientGetListKTStockId { get; set; }
    }
}
