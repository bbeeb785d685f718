/*
 * Forwards product spec reads and writes to a service object created with each instance, unchanged
 * in both directions. GetPageList and GetList are overloaded on a JSON query string or a typed
 * factory spec-list request, and GetList also on a list of ids. C# picks the overload from the
 * argument's static type. Saves, removals and batch updates go straight through, and exceptions
 * are rethrown with their original stack trace.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class SpecBLL
    {
        private ISpecService service = new SpecService();

        public IEnumerable<Product_SpecEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        /// <summary>
        /// A bare null as the second argument does not compile, because it fits both the string and
        /// the request overload; cast it to choose one.
        /// </summary>
        public IEnumerable<Product_SpecEntity> GetPageList(Pagination pagination, ReqFactoryGetProductSpecListEntity data)
        {
            return service.GetPageList(pagination, data);
        }

        public IEnumerable<Product_SpecEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public IEnumerable<Product_SpecEntity> GetList(ReqFactoryGetProductSpecListEntity data)
        {
            return service.GetList(data);
        }
        /// <summary>
        /// The id list is forwarded as is, with no checks for null, empty or duplicate entries.
        /// </summary>
        public IEnumerable<Product_SpecEntity> GetList(List<string> Ids)
        {
            return service.GetList(Ids);
        }
        public Product_SpecEntity GetEntity(string keyValue)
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

        public void SaveForm(string keyValue, Product_SpecEntity entity)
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
        /// Not wrapped in try/catch; any exception from the service reaches the caller unchanged
        /// either way.
        /// </summary>
        public void BatchUpdate(ReqFactoryEditProductSpecEntity data) {
            service.BatchUpdate(data);
        }
    }
}
