/*
 * Forwards export-configuration records to IOutExcelService for listing, lookup, delete and save.
 * ExportTable turns a SQL string into a DataTable. Every method is a direct delegate, and the
 * try/catch wrappers rethrow with a bare throw, so callers see the service's exceptions unchanged.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.Service.CommonManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Busines.CommonManage
{
    public class OutExcelBLL
    {
        /// <summary>
        /// One OutExcelService per OutExcelBLL instance, shared by all methods.
        /// </summary>
        private IOutExcelService service = new OutExcelService();
        // 获取列表
        public IEnumerable<OutExcelEntity> GetPageList(Pagination pagination, string queryJson)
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
        public IEnumerable<OutExcelEntity> GetList(string queryJson)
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
        public OutExcelEntity GetEntity(string keyValue)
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
        public void SaveForm(string keyValue, OutExcelEntity entity)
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
        // 获取Excel表
        public System.Data.DataTable ExportTable(string strSql)
        {
            // strSql is handed over exactly as given, and the rows come back as a
            // System.Data.DataTable with no wrapping, so any failure propagates from the service
            // directly.
            return service.ExportTable(strSql);
        }
    }
}
