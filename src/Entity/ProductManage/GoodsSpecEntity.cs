/*
 * Maps the GoodsSpec table, where each row gives one product one value for a spec. SpecId points
 * at Product_SpecEntity's key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("GoodsSpec")]
    public class GoodsSpecEntity
    {
        [Key]
        public string GoodsSpecId { get; set; }
        public string SpecId { get; set; }
        public string ProductMainId { get; set; }
        public string SpecValue { get; set; }
    }
}
