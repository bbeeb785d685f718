using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.Client
{
    [Table("ReqClientGetListStock")]
    public class ReqClientGetListStockEntity
    {
        [Key]
        public string ReqClientGetListStockId { get; set; }
        public string CustomerId { get; set; }
        public string FactoryId { get; set; }
        public string Barcode { get; set; }
        public string GoldTypeItemId { get; set; }
        public string MainStoneId { get; set; }
        public string Size { get; set; }
        public int Page { get; set; }
        public int Rows { get; set; }
    }
}
