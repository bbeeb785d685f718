/*
 * Maps the Product_Spec table of spec names for each factory, with a creation time. GoodsSpec rows
 * refer to its SpecId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("Product_Spec")]
    public class Product_SpecEntity
    {
        [Key]
        public string SpecId { get; set; }
        public string FactoryId { get; set; }
        public string SpecName { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
