/*
 * Maps the Stock table, where each row is one barcoded stock piece of a product. It records the
 * factory, gold type, main stone, size, weight, price, stock type and creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("Stock")]
    public class StockEntity
    {
        [Key]
        public string StockId { get; set; }
        public string FactoryId { get; set; }
        public string ProductMainId { get; set; }
        /// <summary>
        /// Other rows, such as StockAddressEntity, link to stock by this barcode and not by
        /// StockId.
        /// </summary>
        public string Barcode { get; set; }
        public int? StockType { get; set; }
        public string GoldTypeItemId { get; set; }
        public string MainStoneId { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// A piece's own weight and price are nullable and sit beside ProductMainEntity's values,
        /// so a reader must choose which one applies.
        /// </summary>
        public decimal? Weight { get; set; }
        public decimal? Price { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
