/*
 * Forwards stock address queries and writes to a service object that each instance creates.
 * Besides paging, listing, key lookup, save and remove, it works on sets of barcodes under a
 * manage id. Delete acts on those entries and returns the service's int result, and the
 * two-argument GetList reads the same entries back. Save takes a factory add-address request.
 * Writes rethrow any exception unchanged.
 */
using System;
using System.Collections.Generic;

using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.WCF.Entity.FactoryBase;
namespace ObmeVex.Application.Busines.ProductManage
{
    public class StockAddressBLL
    {
        /// <summary>
        /// Each StockAddressBLL holds its own service object.
        /// </summary>
        private IStockAddressService service = new StockAddressService();

        public IEnumerable<StockAddressEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<StockAddressEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public StockAddressEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveForm(string keyValue, StockAddressEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a whole request object rather than a key and entity, and forwards it without
        /// checks.
        /// </summary>
        public void Save(ReqFactoryAddStockAddress data)
        {
            try
            {
                service.Save(data);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// The int from the service is passed straight back; its meaning is set by the service, not
        /// here.
        /// </summary>
        public int Delete(string manageId,List<string> Barcodes)
        {
            try
            {
                return service.Delete(manageId, Barcodes);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the same manageId and barcode list as Delete, so a caller can read those rows
        /// before removing them.
        /// </summary>
        public IEnumerable<StockAddressEntity> GetList(string manageId, List<string> Barcodes)
        {
            return service.GetList(manageId, Barcodes);
        }
    }
}
