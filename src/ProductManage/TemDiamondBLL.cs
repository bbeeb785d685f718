/*
 * Forwards TemDiamond record reads and writes to a service object that each instance creates.
 * Keyed saves and removals sit in try/catch blocks that only rethrow. Save takes a whole factory
 * diamond request instead of a key and entity and has no try/catch, yet its exceptions propagate
 * the same way.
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
    public class TemDiamondBLL
    {
        /// <summary>
        /// Each TemDiamondBLL owns its own service object.
        /// </summary>
        private ITemDiamondService service = new TemDiamondService();
         
        public IEnumerable<TemDiamondEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

		 
        public IEnumerable<TemDiamondEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
		 
        public TemDiamondEntity GetEntity(string keyValue)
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
        /// keyValue is forwarded with the entity; the service decides between insert and update.
        /// </summary>
        public void SaveForm(string keyValue, TemDiamondEntity entity)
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
        /// Forwards the request object as is, with no checks in this layer.
        /// </summary>
        public void Save(ReqFactoryDiamondEntity data)
        {
            service.Save(data);
        }


    }
}
