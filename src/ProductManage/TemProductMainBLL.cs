/*
 * Forwards TemProductMain record reads and writes to a service object created with each instance.
 * Queries take a JSON string or a key, and keyed writes rethrow any exception with its stack
 * trace. Save takes a factory product-stock edit request as a whole, so a caller can submit one
 * request instead of individual entities.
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
    public class TemProductMainBLL
    {
        /// <summary>
        /// Each TemProductMainBLL gets its own TemProductMainService.
        /// </summary>
        private ITemProductMainService service = new TemProductMainService();
         
        public IEnumerable<TemProductMainEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

		 
        public IEnumerable<TemProductMainEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
		 
        public TemProductMainEntity GetEntity(string keyValue)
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
        /// <summary>
        /// The bare throw in the catch keeps the stack trace, so failures surface exactly as the
        /// service raised them.
        /// </summary>
        public void SaveForm(string keyValue, TemProductMainEntity entity)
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
        /// Not wrapped in try/catch; the request goes to the service unchecked and its exceptions
        /// reach the caller unchanged.
        /// </summary>
        public void Save(ReqFactoryEditProductStockEntity data)
        {
            service.Save(data);
        }

    }
}
