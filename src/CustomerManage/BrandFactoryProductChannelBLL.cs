/*
 * Thin business-layer wrapper over BrandFactoryProductChannelService. Each method hands
 * pagination, a query JSON string, a key or an entity straight to the service and returns its
 * result without filtering or transforming it. The only state is the service held in a private
 * field.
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
    public class BrandFactoryProductChannelBLL
    {
        /// <summary>
        /// One service per wrapper instance; nothing else is kept between calls.
        /// </summary>
        private IBrandFactoryProductChannelService service = new BrandFactoryProductChannelService();

        public IEnumerable<BrandFactoryProductChannelEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<BrandFactoryProductChannelEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        public BrandFactoryProductChannelEntity GetEntity(string keyValue)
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

                // Rethrowing with a bare throw keeps the original stack trace, so a failed remove
                // surfaces to the caller unchanged.
                throw;
            }
        }
        public void SaveForm(string keyValue, BrandFactoryProductChannelEntity entity)
        {
            try
            {
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {

                // Same pattern as RemoveForm: a failed save propagates unchanged.
                throw;
            }
        }
    }
}
