/*
 * Relays product category requests to a ProductCategoryService. Besides list, load, remove and
 * single saves, it offers two batch paths. Save takes entities grouped under OperationType keys,
 * and SaveLines takes raw JSON text that the service parses. No input is checked here.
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
    public class ProductCategoryBLL
    {
        /// <summary>
        /// Created per instance by the field initializer.
        /// </summary>
        private IProductCategoryService service = new ProductCategoryService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<ProductCategoryEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<ProductCategoryEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ProductCategoryEntity GetEntity(string keyValue)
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
        public void SaveForm(string keyValue, ProductCategoryEntity entity)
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
        public void Save(Dictionary<OperationType, List<ProductCategoryEntity>> entity)
        {
            // The dictionary goes over whole in one call; which OperationType keys are present and
            // how each group is written is up to the service. Unlike SaveForm, no try block
            // surrounds it, and callers see the same result because those blocks only rethrow.
            service.Save(entity);
        }

        /// <summary>
        /// jsondata is a plain string and is not parsed here, so malformed JSON fails in the
        /// service and its exception reaches the caller.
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
