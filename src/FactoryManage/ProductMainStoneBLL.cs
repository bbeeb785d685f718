/*
 * Relays main stone requests to a ProductMainStoneService: paged and JSON-filtered lists, single
 * loads, removal and single saves. Batch writes go either as OperationType-grouped entity lists or
 * as raw JSON text. Each call forwards its arguments once, so results and exceptions come back
 * exactly as the service gives them.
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
    public class ProductMainStoneBLL
    {
        /// <summary>
        /// Built per instance by the field initializer; no state is shared between instances.
        /// </summary>
        private IProductMainStoneService service = new ProductMainStoneService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<ProductMainStoneEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<ProductMainStoneEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ProductMainStoneEntity GetEntity(string keyValue)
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
                // Bare throw rethrows the same exception with its stack trace; each try block here
                // does the same.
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
        public void SaveForm(string keyValue, ProductMainStoneEntity entity)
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
        public void Save(Dictionary<OperationType, List<ProductMainStoneEntity>> entity)
        {
            // Nothing here reads the OperationType keys or the lists under them; the dictionary is
            // passed on whole.
            service.Save(entity);
        }
        /// <summary>
        /// jsondata reaches the service unparsed, so malformed text fails there.
        /// </summary>
        public void SaveLines(string jsondata)
        {
            try
            {
                service.SaveLines(jsondata);
            }
            catch (Exception)
            {

                throw;
            }
        }

    }
}
