/*
 * Fronts factory-contact data: several paged and plain queries, a duplicate code check, single and
 * batch quote saves, a combined save of a contact with its channel, gold-type item and diamond
 * lists, deletion, and a difference update of quotes. Every method forwards to one
 * IFactoryContactService made when the instance is created and returns its result unchanged, so
 * all rules live in the service. The three GetPageList overloads differ only in the type of their
 * second argument, and the compiler picks one from that argument's static type.
 */
using System;
using System.Collections.Generic;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class FactoryContactBLL
    {
        /// <summary>
        /// Created by this initializer once per FactoryContactBLL and used by every method below.
        /// </summary>
        private IFactoryContactService service = new FactoryContactService();

        #region 获取数据
        /// <summary>
        /// Filters by a typed product-list request; the overloads taking a quote request or a JSON
        /// string go to other service overloads.
        /// </summary>
        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }
        public IEnumerable<FactoryContactEntity> GetPageListFactory(Pagination pagination, ReqClientGetListFactoryProductEntity queryJson, string OpenCustomers)
        {
            return service.GetPageListFactory(pagination, queryJson, OpenCustomers);
        }

        /// <summary>
        /// 询价单向下选择工厂列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, ReqFactoryCustomerQuoteEntity data)
        {
            // Selected when the second argument is statically a ReqFactoryCustomerQuoteEntity
            // rather than a product-list request or a string.
            return service.GetPageList(pagination, data);
        }

        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<FactoryContactEntity> GetList(string queryJson)
        {
            return service.GetList(queryJson);
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        /// <returns></returns>
        public FactoryContactEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }

        /// <summary>
        /// 检查是否存在相同的工厂编码，存在返回true，否则返回false
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool CheckExsit(FactoryContactEntity entity)
        {
            return service.CheckExsit(entity);
        }

        /// <summary>
        /// 工厂记录列表
        /// </summary>
        /// <param name="pagination">分页</param>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<FactoryContactEntity> GetPageList(Pagination pagination, string queryJson)
        {
            return service.GetPageList(pagination, queryJson);
        }

        /// <summary>
        /// 工厂通道记录列表
        /// </summary>
        /// <param name="pagination">分页</param>
        /// <param name="queryJson">查询参数</param>
        /// <returns>返回列表数据</returns>
        public IEnumerable<FactoryContactChannel> GetFactoryContactPageList(Pagination pagination, string queryJson)
        {
            // Returns FactoryContactChannel rows, not FactoryContactEntity, so callers get a
            // different shape from the other paged lists.
            return service.GetFactoryContactPageList(pagination, queryJson);
        }

        #endregion

        #region 提交数据
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        public void RemoveForm(string keyValue)
        {
            try
            {
                // The bare throw rethrows the service exception unchanged, with its original stack
                // trace.
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 保存实体数据（新增、修改）
        /// </summary>
        /// <param name="keyValue">主键值</param>
        /// <param name="entity">实体模型</param>
        /// <returns></returns>
        public void SaveForm(string keyValue, FactoryContactEntity entity)
        {
            try
            {
                // keyValue and entity go over together; how an empty key is treated when choosing
                // between insert and update is up to the service.
                service.SaveForm(keyValue, entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void BatchSaveQuote(FactoryContactEntity entity)
        {
            try
            {
                // Same rethrow-only wrapper as the other writes; the whole entity is handed over
                // in one call.
                service.BatchSaveQuote(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Each dictionary groups child rows by OperationType, and all three go to the service with
        /// the contact in a single call; missing keys, empty lists and null dictionaries are not
        /// checked here. With no try/catch, exceptions reach the caller just as they do through the
        /// rethrow wrappers.
        /// </summary>
        public void Save(string keyValue, FactoryContactEntity entity, Dictionary<OperationType, List<FactoryProductChannelEntity>> dicChannelList, Dictionary<OperationType, List<FactoryProductGoldTypeItemEntity>> dicGoldTypeItemList, Dictionary<OperationType, List<FactoryProductDiamondEntity>> dicDiamondList)
        {
            service.Save(keyValue, entity, dicChannelList, dicGoldTypeItemList, dicDiamondList);
        }
        public void SaveQuote(ReqFactoryCustomerQuoteDiscountEntity data)
        {
            // The discount request is forwarded whole; none of its fields are read here.
            service.SaveQuote(data);
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="keyValue">主键</param>
        public void Remove(string keyValue)
        {
            try
            {
                // Reaches service.Remove, not service.RemoveForm; the two deletes are separate
                // service methods.
                service.Remove(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 修正差异报价
        /// </summary>
        /// <param name="CustomerId">客户Id(为空时修正所有)</param>
        /// <param name="FactoryId">工厂Id(为空时修正客户下全部工厂)</param>
        public void DifferenceUpdate(string CustomerId = "", string FactoryId = "")
        {
            // Omitted arguments arrive as empty strings, not null, so a call with no arguments
            // sends "" for both ids.
            service.DifferenceUpdate(CustomerId, FactoryId);
        }

        /// <summary>
        /// 根据客户获取相关工厂
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <returns></returns>
        public IEnumerable<FactoryContactEntity> GetListByCustomerId(string CustomerId)
        {
            return service.GetListByCustomerId(CustomerId);
        }

        #endregion


    }
}
