/*
 * Passes main stone queries and edits straight through to a service object created with each
 * instance. Reads return whatever the service yields for the given pagination, JSON query or key.
 * Writes are wrapped in try/catch blocks that only rethrow, so failures surface exactly as the
 * service raised them.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class MainStoneBLL
    {
        /// <summary>
        /// Each MainStoneBLL owns its own service object.
        /// </summary>
        private IMainStoneService service = new MainStoneService();
         
        public IEnumerable<MainStoneEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        public IEnumerable<MainStoneEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        public MainStoneEntity GetEntity(string keyValue)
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
        /// Same rethrow pattern as RemoveForm: the bare throw keeps the stack trace, and no logging
        /// or rollback happens in this layer.
        /// </summary>
        public void SaveForm(string keyValue, MainStoneEntity entity)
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
    }
}
