/*
 * Relays product tag requests to a ProductTagService. There is no paged list, only GetList with a
 * JSON query. It also offers load by key, removal and single saves, plus two batch paths:
 * OperationType-grouped Save and JSON-text SaveLines. Each method makes one service call and
 * returns its outcome unchanged.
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
    public class ProductTagBLL
    {
        /// <summary>
        /// Each ProductTagBLL instance gets its own service object.
        /// </summary>
        private IProductTagService service = new ProductTagService();


        public IEnumerable<ProductTagEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ProductTagEntity GetEntity(string keyValue)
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
                // Bare throw rethrows unchanged, so the try block adds no handling.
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
        public void SaveForm(string keyValue, ProductTagEntity entity)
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
        public void Save(Dictionary<OperationType, List<ProductTagEntity>> entity)
        {
            // Passed on whole without a try block; callers see service exceptions the same way as
            // from SaveForm.
            service.Save(entity);
        }

        public void SaveLines(string jsondata)
        {
            try
            {
                // The text is not parsed here; any JSON error comes from the service.
                service.SaveLines(jsondata);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
