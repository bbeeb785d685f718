/*
 * Relays factory requests to a ManufacturersService: lists, single loads, saves and removals, two
 * kinds of state change, and the StaGoods and Examine queries. Every method is a single
 * pass-through call, so results and exceptions reach the caller exactly as the service produces
 * them. Several queries return types from the ProductManage entity namespace as well as factory
 * entities, which is why both namespaces are imported.
 */
using ObmeVex.Util;
using System;
using ObmeVex.Application.Service.FactoryManage;
using System.Collections.Generic;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.Busines.FactoryManage
{
    public class ManufacturersBLL
    {
        /// <summary>
        /// One service object per ManufacturersBLL instance, created by the field initializer.
        /// </summary>
        private IManufacturersService service = new ManufacturersService();

        /// <summary>
        /// @取list
        /// </summary>
        public IEnumerable<ManufacturersEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<ManufacturersEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }

        /// <summary>
        /// @取指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        /// <returns></returns>
        public ManufacturersEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        /// <summary>
        /// h除指定bf一
        /// </summary>
        /// <param name="keyValue">b_值</param>
        public void RemoveForm(string keyValue)
        {
            // A bare throw keeps the original exception and stack trace; the same pattern repeats
            // in every try block here.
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
        public void SaveForm(string keyValue, ManufacturersEntity entity)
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
        /// UpdateState and OpenOrCloseFactory both forward a key and an int State, but to different
        /// service methods; which State values are accepted is decided there, not here.
        /// </summary>
        public void UpdateState(string keyValue, int State)
        {
            try
            {
                service.UpdateState(keyValue, State);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public void OpenOrCloseFactory(string keyValue, int State)
        {
            try
            {
                service.OpenOrCloseFactory(keyValue, State);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// These paged queries take a Pagination and queryJson like GetPageList, but return
        /// StaGoods and ExamineGoods rows instead of factory entities.
        /// </summary>
        public IEnumerable<StaGoods> GetStaGoods(Pagination pagination, string queryJson)
        {
            return service.GetStaGoods(pagination, queryJson);
        }

        public IEnumerable<ExamineGoods> GetExamineGoods(Pagination pagination, string queryJson)
        {
            return service.GetExamineGoods(pagination, queryJson);
        }

        /// <summary>
        /// 取得待S核的各种资料
        /// </summary>
        /// <returns></returns>
        public IEnumerable<GoldTypeItemEntity> GetExamineGoldType()
        {
            // The three Examine calls take no arguments, so any filter they apply is fixed inside
            // the service.
            return service.GetExamineGoldType();
        }
        public IEnumerable<CategoryEntity> GetExamineCategory()
        {
            return service.GetExamineCategory();
        }
        public IEnumerable<ManufacturersEntity> GetExamineFactory()
        {
            return service.GetExamineFactory();
        }

    }
}
