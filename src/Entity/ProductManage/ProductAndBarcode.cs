/*
 * Unmapped pair of a product id and one of its barcodes.
 */
namespace ObmeVex.Application.Entity.ProductManage
{
    public class ProductAndBarcode
    {
        public string ProductMainId { get; set; }
        public string Barcode { get; set; }
    }
}
