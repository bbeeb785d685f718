/*
 * Maps the TemProductMain table of product rows for a factory, with number, name, category, gold
 * type and price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("TemProductMain")]
    public class TemProductMainEntity
    {
        [Key]
        public string TemProductMainId { get; set; }
        public string FactoryId { get; set; }
        /// <summary>
        /// TemProductStock rows share this GoodsNo, which is how they match this product. No key
        /// links the two.
        /// </summary>
        public string GoodsNo { get; set; }
        public string ProductName { get; set; }
        public string CategoryId { get; set; }
        public string GoldTypeItemId { get; set; }
        public decimal? Price { get; set; }
    }
}
