/*
 * Forwards tag album queries and edits to a service object created with each instance. Arguments,
 * results and exceptions pass through unchanged. Besides the JSON-string queries and key lookups,
 * GetListByIds fetches albums for several products at once, with all ids carried in one string.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class TagAlbumsBLL
    {
        /// <summary>
        /// Each TagAlbumsBLL gets its own TagAlbumsService.
        /// </summary>
        private ITagAlbumsService service = new TagAlbumsService();
         
        public IEnumerable<TagAlbumsEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        public IEnumerable<TagAlbumsEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// All product ids arrive in one string whose separator format is defined by the service;
        /// nothing here splits or checks it.
        /// </summary>
        public IEnumerable<TagAlbumsEntity> GetListByIds(string stringProductIds)
        {
            return service.GetListByIds(stringProductIds); 
        }

        public TagAlbumsEntity GetEntity(string keyValue)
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
        /// The bare throw keeps the original stack trace, so the caller sees the service's
        /// exception as raised.
        /// </summary>
        public void SaveForm(string keyValue, TagAlbumsEntity entity)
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
