/*
 * Forwards OSS record operations to IOSSService: paged or query-filtered lists, lookup by key,
 * single delete and save, and a batch Save. Each method only delegates. The try/catch blocks
 * rethrow with a bare throw, leaving exceptions and stack traces as the service raised them.
 */
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.Service.CommonManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CommonManage
{
    public class OSSBLL
    {
        /// <summary>
        /// Concrete OSSService created per OSSBLL instance and used by every method.
        /// </summary>
        private IOSSService service = new OSSService();
        // 获取列表
        public IEnumerable<OSSEntity> GetPageList(Pagination pagination, string queryJson)
        {
            try
            {
                return service.GetPageList(pagination, queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<OSSEntity> GetList(string queryJson)
        {
            try
            {
                return service.GetList(queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取实体类
        public OSSEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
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
        public void SaveForm(string keyValue, OSSEntity entity)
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
        //保存表单
        public void Save(Dictionary<OperationType, List<OSSEntity>> dicListEntity)
        {
            try
            {
                // Hands the whole dictionary to the service in one call, with entities grouped
                // under OperationType keys, instead of one SaveForm call per entity.
                service.Save(dicListEntity);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
