using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.ProductManage
{
    public class StockAddressService : BaseService<StockAddressEntity>, IStockAddressService
    {
        public void Save(ReqFactoryAddStockAddress data)
        {
            throw new NotImplementedException();
        }

        public int Delete(string manageId, List<string> Barcodes)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<StockAddressEntity> GetList(string manageId, List<string> Barcodes)
        {
            throw new NotImplementedException();
        }
    }
}
