/*
 * Relays product channel requests to a ProductChannelService: paged and filtered lists, single
 * loads, removal, single saves, and two batch writes. Save sends entities grouped by
 * OperationType, and SaveLines sends unparsed JSON text. Each call passes its arguments on once
 * and returns the service's result unchanged.
 */
using ObmeVex.Util;
using System;
using ObmeVex.Application.Service.FactoryManage;
using System.Collections.Generic;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.Code;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class ProductChannelBLL
    {
        /// <summary>
        /// One service object per ProductChannelBLL instance.
        /// </summary>
        private IProductChannelService service = new ProductChannelService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<ProductChannelEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<ProductChannelEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ProductChannelEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            try
            {
                // Bare throw keeps the original exception and stack trace.
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// I存瓜
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <param name="entity">bf男</param>
        public void SaveForm(string keyValue, ProductChannelEntity entity)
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
        /// 保存新增,更新,h除的工
        /// </summary>
        public void Save(Dictionary<OperationType, List<ProductChannelEntity>> entity)
        {
            // Batch write that takes every OperationType group in one dictionary; this layer
            // neither reads the keys nor checks for empty lists, and calls the service without a
            // try block.
            service.Save(entity);
        }

        public void SaveLines(string jsondata)
        {
            try
            {
                // The JSON text is handed over as received; any parse failure surfaces from the
                // service.
                service.SaveLines(jsondata);
            }
            catch (Exception)
            {

                throw;
            }
        }

    }
}
