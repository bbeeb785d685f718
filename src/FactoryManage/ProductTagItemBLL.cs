/*
 * Relays product tag item requests to a service typed as ProductTagItemIService: a JSON-filtered
 * list, load by key, removal, single saves and OperationType-grouped batch saves. Unlike
 * ProductTagBLL, it has no SaveLines path. Every method is one call whose result or exception
 * reaches the caller unchanged.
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
    public class ProductTagItemBLL
    {
        /// <summary>
        /// Created per instance by the field initializer.
        /// </summary>
        private ProductTagItemIService service = new ProductTagItemService();


        public IEnumerable<ProductTagItemEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ProductTagItemEntity GetEntity(string keyValue)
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
        public void SaveForm(string keyValue, ProductTagItemEntity entity)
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
        public void Save(Dictionary<OperationType, List<ProductTagItemEntity>> entity)
        {
            // All OperationType groups go over in one call; empty or missing groups are not
            // checked here.
            service.Save(entity);
        }

    }
}
