using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    [Table("ReqFactoryGetListStock")]
    public class ReqFactoryGetListStockEntity
    {
        [Key]
        public string ReqFactoryGetListStockId { get; set; }
        public string FactoryId { get; set; }
        public string ProductMainId { get; set; }
        public string Barcode { get; set; }
        public int? StockType { get; set; }
    }
}
