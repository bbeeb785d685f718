/*
 * Maps Cart lines that hold a product or barcode with a gold type, count, weight and price, owned
 * by a CustomerId and a UserId. Every column except the key is nullable, so any of them can be
 * left unset on Insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.CustomerManage
{
    [Table("Cart")]
    public class CartEntity
    {
        [Key]
        public string CartId { get; set; }
        public string CustomerId { get; set; }
        public string UserId { get; set; }
        public string ProductId { get; set; }
        public string Barcode { get; set; }
        public string GoldTypeItemId { get; set; }
        public int? Nums { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Price { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
