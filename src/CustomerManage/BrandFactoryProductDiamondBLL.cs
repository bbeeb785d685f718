/*
 * Passes brand-factory product diamond queries and edits through to
 * BrandFactoryProductDiamondService and adds no logic of its own. Two pairs of overloads offer
 * different lookup styles. GetList takes either a query JSON string or a brand Id plus a customer
 * Id. GetEntity takes either a primary key or a factory Id plus a brand Id. Remove and save
 * forward a key and an entity and rethrow any exception unchanged.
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
    public class BrandFactoryProductDiamondBLL
    {
        private IBrandFactoryProductDiamondService service = new BrandFactoryProductDiamondService();

        public IEnumerable<BrandFactoryProductDiamondEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<BrandFactoryProductDiamondEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// 根据品牌Id和客户Id获取 钻石、主石、配石 脚类
        /// </summary>
        /// <param name="BrandId"></param>
        /// <param name="CustomerId"></param>
        /// <returns></returns>
        public IEnumerable<BrandFactoryProductDiamondEntity> GetList(string BrandId, string CustomerId)
        {
            // The brand Id goes first and the customer Id second, in the same order the service
            // receives them. Both are strings, so a swapped pair would still compile but query the
            // wrong combination.
            return service.GetList(BrandId, CustomerId);
        }
        public BrandFactoryProductDiamondEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        public BrandFactoryProductDiamondEntity GetEntity(string factoryId, string brandId)
        {
            return service.GetEntity(factoryId, brandId);
        }
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {

                // Bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }
        public void SaveForm(string keyValue, BrandFactoryProductDiamondEntity entity)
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
