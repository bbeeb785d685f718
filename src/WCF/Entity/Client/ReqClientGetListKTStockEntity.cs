using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListKTStock")]
    public class ReqClientGetListKTStockEntity
    {
        [Key]
        public string ReqClientGetListKTStockId { get; set; }
        public string CustomerId { get; set; }
        public string ProductMainId { get; set; }
        public string GoldTypeItemId { get; set; }
        public int Page { get; set; }
        public int Rows { get; set; }
    }
}
