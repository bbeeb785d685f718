/*
 * Maps the TemProductStock table of barcoded stock rows for a factory. Each row has a product
 * number, a gold type, a weight and a price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TemProductStock")]
    public class TemProductStockEntity
    {
        [Key]
        public string TemProductStockId { get; set; }
        public string FactoryId { get; set; }
        /// <summary>
        /// This is the only link to a TemProductMain row, so a number with no matching product
        /// leaves the stock row unattached.
        /// </summary>
        public string GoodsNo { get; set; }
        public string Barcode { get; set; }
        public string GoldTypeItemId { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Price { get; set; }
    }
}
