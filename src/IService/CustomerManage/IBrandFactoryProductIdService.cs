/*
 * Declares the brand–factory product id service, adding a query that returns product and barcode
 * pairs for one brand and one factory.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.CustomerManage
{
    public interface IBrandFactoryProductIdService : IBaseService<BrandFactoryProductIdEntity>
    {
        IEnumerable<ProductAndBarcode> GetHaveBarcodes(string BrandId, string FactoryId);
    }
}
