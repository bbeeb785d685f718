namespace ObmeVex.Application.Entity.ProductManage
{
    public class ProductAndBarcode
    {
        public string ProductId { get; set; }
        public string ProductMainId { get; set; }
        public string Barcode { get; set; }
    }
}
