/*
 * Keeps a stock address per manager and barcode. Save replaces addresses by deleting existing rows
 * and inserting new ones inside one transaction, and the lookup and delete methods use the same
 * manager-plus-barcode filter.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.ProductManage
{
    public class StockAddressService : BaseService<StockAddressEntity>, IStockAddressService
    {
        /// <summary>
        /// 为每个条码记录地址，替换该管理者下这些条码原有的地址
        /// </summary>
        public void Save(ReqFactoryAddStockAddress data)
        {
            using (var db = new Repository().BeginTrans())
            {
                // Deleting first means each listed barcode ends with a single row for this
                // manager, holding the new address; a barcode listed twice, though, gets two rows.
                db.Delete<StockAddressEntity>(t => t.ManageId == data.ManageId && data.Barcodes.Contains(t.Barcode));
                // One row is inserted per barcode, all with the same address, and each goes
                // through Create before the batch insert.
                db.Insert(data.Barcodes.Select(b => Create(new StockAddressEntity { ManageId = data.ManageId, Barcode = b, Address = data.Address })).ToList());
                db.Commit();
            }
        }

        public int Delete(string manageId, List<string> Barcodes)
        {
            // Returns the number of rows the repository reports as deleted, which is 0 when
            // nothing matched.
            return BaseRepository().Delete<StockAddressEntity>(t => t.ManageId == manageId && Barcodes.Contains(t.Barcode));
        }

        public IEnumerable<StockAddressEntity> GetList(string manageId, List<string> Barcodes)
        {
            return BaseRepository().FindList<StockAddressEntity>(t => t.ManageId == manageId && Barcodes.Contains(t.Barcode));
        }
    }
}
