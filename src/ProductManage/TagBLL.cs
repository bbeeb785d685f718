/*
 * Passes tag queries and edits through to a service object that each instance creates. GetList is
 * overloaded on a JSON query string or a list of tag ids, so the argument's type picks the call.
 * Writes rethrow exceptions unchanged.
 */
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.IService.ProductManage;
using ObmeVex.Application.Service.ProductManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.ProductManage
{
    public class TagBLL
    {
        /// <summary>
        /// One service object per TagBLL instance.
        /// </summary>
        private ITagService service = new TagService();
         
        public IEnumerable<TagEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<TagEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// A bare null for GetList does not compile, since null fits both the string and the
        /// List&lt;string&gt; overload.
        /// </summary>
        public IEnumerable<TagEntity> GetList(List<string> listTagIds)
        {
            return service.GetList(listTagIds);
        }
        public TagEntity GetEntity(string keyValue)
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
        /// keyValue and entity go to the service together; insert versus update is left to the
        /// service.
        /// </summary>
        public void SaveForm(string keyValue, TagEntity entity)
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
