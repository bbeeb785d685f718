/*
 * Forwards brand-factory contact work to a single BrandFactoryContactService instance, passing
 * arguments through unchanged and returning the service's result as is. Reads cover paged lists,
 * JSON-filtered lists, a paged brand-and-factory view and single records by key. Writes cover
 * removing a record, saving a contact entity and saving a ListBrandFactoryBase. The service field
 * is the only state, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class BrandFactoryContactBLL
    {
        /// <summary>
        /// Created once per BLL instance and never reassigned, so every call on one BLL goes
        /// through the same service object.
        /// </summary>
        private IBrandFactoryContactService service = new BrandFactoryContactService();

        public IEnumerable<BrandFactoryContactEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<BrandAndFactory> GetPageListBrandAndFactory(Pagination pagination, string queryJson)
        {
            return service.GetPageListBrandAndFactory(pagination, queryJson);
        }
        public IEnumerable<BrandFactoryContactEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public BrandFactoryContactEntity GetEntity(string keyValue)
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

                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the service's failure exactly as raised; nothing is logged or undone
                // here.
                throw;
            }
        }
        public void SaveForm(string keyValue, BrandFactoryContactEntity entity)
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
        /// The entity comes before the key here, the reverse of SaveForm, and the service receives
        /// them in that same order.
        /// </summary>
        public void SaveBrandFactoryBase(ListBrandFactoryBase entity, string keyValue)
        {
            try
            {
                service.SaveBrandFactoryBase(entity, keyValue);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
