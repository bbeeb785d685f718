/*
 * Maps the StockAddress table, which records an address text for a barcode and a manage id, with a
 * creation time. The row links to stock by barcode, not by StockId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObmeVex.Application.Entity.ProductManage
{
    [Table("StockAddress")]
    public class StockAddressEntity
    {
        [Key]
        public string StockAddressId { get; set; }
        public string ManageId { get; set; }
        public string Barcode { get; set; }
        public string Address { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
