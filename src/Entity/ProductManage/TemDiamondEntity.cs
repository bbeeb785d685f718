/*
 * Maps the TemDiamond table of diamond rows for a factory, keyed by string and carrying a barcode,
 * weight, color, clarity and price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TemDiamond")]
    public class TemDiamondEntity
    {
        [Key]
        public string TemDiamondId { get; set; }
        public string FactoryId { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Both Weight and Price are nullable, so a row may carry only some of the figures.
        /// </summary>
        public decimal? Weight { get; set; }
        public string Color { get; set; }
        public string Clarity { get; set; }
        public decimal? Price { get; set; }
    }
}
