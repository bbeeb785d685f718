/*
 * Forwards trail record operations to ITrailRecordService: list by objectId, lookup by key, delete
 * and save. Each method is wrapped in try/catch that rethrows with a bare throw, so the service's
 * exceptions and stack traces pass through unchanged.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class TrailRecordBLL
    {
        /// <summary>
        /// Concrete TrailRecordService created per TrailRecordBLL instance.
        /// </summary>
        private ITrailRecordService service = new TrailRecordService();
        // 获取列表
        public IEnumerable<TrailRecordEntity> GetList(string objectId)
        {
            try
            {
                // objectId is the only filter, and results come back from the service as given,
                // with no sorting here.
                return service.GetList(objectId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取实体类
        public TrailRecordEntity GetEntity(string keyValue)
        {
            try
            {
                return service.GetEntity(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        //删除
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
        //保存表单
        public void SaveForm(string keyValue, TrailRecordEntity entity)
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
