/*
 * Forwards tag item queries and edits to a service object created with each instance, with no
 * logic of its own. GetList accepts either a JSON query string or a list of tag item ids, and
 * writes rethrow any exception with its original stack trace.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class TagItemBLL
    {
        /// <summary>
        /// Each TagItemBLL holds its own TagItemService.
        /// </summary>
        private ITagItemService service = new TagItemService();
         
        public IEnumerable<TagItemEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<TagItemEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// The id list is forwarded without checks for null, empty or duplicate entries; a bare
        /// null here would not compile against the string overload.
        /// </summary>
        public IEnumerable<TagItemEntity> GetList(List<string> listTagItemIds)
        {
            return service.GetList(listTagItemIds);
        }

        public TagItemEntity GetEntity(string keyValue)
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
        /// Same bare-throw rethrow as RemoveForm; nothing is logged or wrapped.
        /// </summary>
        public void SaveForm(string keyValue, TagItemEntity entity)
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
