/*
 * Forwards gold type item reads and writes to a service object, adding no logic of its own.
 * Arguments go through unchanged, and results or exceptions come straight back. The paged and
 * unpaged reads take a JSON query string that is handed on unread, so its format is set by the
 * service.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class GoldTypeItemBLL
    {
        /// <summary>
        /// Created for each BLL instance, so every GoldTypeItemBLL holds its own service object and
        /// shares none through this field.
        /// </summary>
        private IGoldTypeItemService service = new GoldTypeItemService();
         
        public IEnumerable<GoldTypeItemEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        public IEnumerable<GoldTypeItemEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        public GoldTypeItemEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        public void RemoveForm(string keyValue)
        {
            // The catch rethrows with a bare throw, which keeps the original stack trace, so
            // callers see the service's exception unchanged; nothing is logged or wrapped here.
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveForm(string keyValue, GoldTypeItemEntity entity)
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
        /// Returns ExtGoldTypeItemEntity rows rather than GoldTypeItemEntity; the shape of those
        /// rows is decided by the service.
        /// </summary>
        public IEnumerable<ExtGoldTypeItemEntity> GetListAndGoldType(string queryJson)
        {
            return service.GetListAndGoldType(queryJson);
        }
    }
}
