/*
 * Service contract for StockAddress entities, adding a save from a factory request, and a delete
 * and a lookup by manage id and barcode list.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System.Collections.Generic;

namespace ObmeVex.Application.IService.ProductManage
{
    public interface IStockAddressService : IBaseService<StockAddressEntity>
    {
        void Save(ReqFactoryAddStockAddress data);
        /// <summary>
        /// Returns an int rather than void, and takes a manage id with a list of barcodes.
        /// </summary>
        int Delete(string manageId, List<string> Barcodes);
        IEnumerable<StockAddressEntity> GetList(string manageId, List<string> Barcodes);
    }
}
