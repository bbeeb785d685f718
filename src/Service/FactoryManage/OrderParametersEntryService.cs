/*
 * Links products to order parameters, with one row per product. Save rewrites the links for a
 * batch of products inside one transaction.
 */
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.IService.FactoryManage;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.FactoryManage
{
    public class OrderParametersEntryService : BaseService<OrderParametersEntryEntity>, IOrderParametersEntryService
    {
        public OrderParametersEntryEntity GetEntityByProductId(string keyValue)
        {
            return BaseRepository().FindEntity<OrderParametersEntryEntity>(t => t.ProductId == keyValue);
        }

        /// <summary>
        /// 每个商品的订单参数替换为新的一行
        /// </summary>
        public void Save(List<OrderParametersEntry> data)
        {
            using (var db = new Repository().BeginTrans())
            {
                foreach (var item in data)
                {
                    // Deleting before inserting leaves each listed product with only the new
                    // OrderParametersId.
                    db.Delete<OrderParametersEntryEntity>(t => t.ProductId == item.ProductId);
                    db.Insert(Create(new OrderParametersEntryEntity { ProductId = item.ProductId, OrderParametersId = item.OrderParametersId }));
                }
                // This is reached only after every item has been written, and an exception skips
                // it. An empty list commits with no changes.
                db.Commit();
            }
        }
    }
}
