/*
 * Forwards TemProductStock record reads and writes to a service object that each instance creates.
 * SaveForm is overloaded: one form takes a key and a single entity, the other a whole list of
 * entities with no key. Save takes a factory stock request. Exceptions from every call reach the
 * caller unchanged.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System;
namespace ObmeVex.Application.Busines.ProductManage
{
    public class TemProductStockBLL
    {
        /// <summary>
        /// Each TemProductStockBLL holds its own service object.
        /// </summary>
        private ITemProductStockService service = new TemProductStockService();
         
        public IEnumerable<TemProductStockEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

		 
        public IEnumerable<TemProductStockEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
		 
        public TemProductStockEntity GetEntity(string keyValue)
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
        /// Single-entity save: keyValue and entity go together to the service.
        /// </summary>
        public void SaveForm(string keyValue, TemProductStockEntity entity)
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
        /// The list overload has no keyValue, so any per-row key handling is left to the service;
        /// the list is forwarded without checks for null or empty.
        /// </summary>
        public void SaveForm(List<TemProductStockEntity> entityList)
        {
            try
            {
                service.SaveForm(entityList);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Takes a request object rather than entities and, unlike SaveForm, has no try/catch;
        /// exceptions still propagate the same way.
        /// </summary>
        public void Save(ReqFactoryStockEntity data)
        {
            service.Save(data);
        }



    }
}
