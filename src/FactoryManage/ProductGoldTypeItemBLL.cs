/*
 * Relays gold type item requests to a ProductGoldTypeItemService. It has no paged query, only a
 * JSON-filtered list. It also offers load by key, removal, single saves, OperationType-grouped
 * batch saves and JSON line saves. Each method is a single pass-through call with no checks of its
 * own.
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
    public class ProductGoldTypeItemBLL
    {
        /// <summary>
        /// Created per instance by the field initializer.
        /// </summary>
        private IProductGoldTypeItemService service = new ProductGoldTypeItemService();


        /// <summary>
        /// The only list method here; with no Pagination argument, paging is not offered at this
        /// layer.
        /// </summary>
        public IEnumerable<ProductGoldTypeItemEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ProductGoldTypeItemEntity GetEntity(string keyValue)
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
                // Bare throw rethrows unchanged.
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends raw JSON text; parsing, and any error it raises, happen in the service.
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
        /// <summary>
        /// I存瓜
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <param name="entity">bf男</param>
        public void SaveForm(string keyValue, ProductGoldTypeItemEntity entity)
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
        public void Save(Dictionary<OperationType, List<ProductGoldTypeItemEntity>> entity)
        {
            // The whole dictionary goes in one call, outside any try block.
            service.Save(entity);
        }

    }
}
