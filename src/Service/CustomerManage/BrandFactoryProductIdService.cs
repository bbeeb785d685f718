/*
 * Lists the products and barcodes set for one brand and factory pair, copying each row's ProductId
 * into ProductMainId.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class BrandFactoryProductIdService : BaseService<BrandFactoryProductIdEntity>, IBrandFactoryProductIdService
    {
        public IEnumerable<ProductAndBarcode> GetHaveBarcodes(string BrandId, string FactoryId)
        {
            // Only the two needed columns are projected before the list is materialised.
            return BaseRepository().IQueryable<BrandFactoryProductIdEntity>(t => t.BrandId == BrandId && t.FactoryId == FactoryId)
                .Select(t => new ProductAndBarcode { ProductMainId = t.ProductId, Barcode = t.Barcode }).ToList();
        }
    }
}
