/*
 * Unmapped bundle of one product with its stock, image and tag rows. The lists are not created
 * here, so they start as null.
 */
using System.Collections.Generic;

namespace ObmeVex.Application.Entity.ProductManage
{
    public class ProductAllData
    {
        public ProductMainEntity Product { get; set; }
        public List<StockEntity> Stocks { get; set; }
        public List<ImageAlbumsEntity> Images { get; set; }
        public List<TagAlbumsEntity> Tags { get; set; }
    }
}
