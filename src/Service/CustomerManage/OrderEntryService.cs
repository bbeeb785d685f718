/*
 * Reads order detail lines and adds each line's order code and the quantity already purchased. Fly
 * does this in memory by loading every order and every purchase row, so each listing that uses it
 * reads both tables in full. A line counts as assigned once any purchase row references it; the
 * assign-choice list and GetOrderEntryOfPurchase split a set of orders along that rule.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderEntryService : BaseService<OrderEntryEntity>, IOrderEntryService
    {
        /// <summary>
        /// 明细联查单据与已采购数量
        /// </summary>
        private static List<FlyOrderEntryEntity> Fly(Repository db, List<OrderEntryEntity> list)
        {
            // Orders are keyed by id, so a line whose order is missing gets a null OrderCode.
            var orders = db.FindList<OrderEntity>().ToDictionary(t => t.OrderId);
            // Purchase rows with no entry id are grouped under an empty key, so ToDictionary never
            // sees null. Each value is the summed Nums; for example, purchases of 2 and 3 give 5.
            var purchased = db.FindList<OrderPurchaseEntity>().GroupBy(t => t.OrderEntryId ?? "").ToDictionary(g => g.Key, g => g.Sum(t => t.Nums ?? 0));
            return list.Select(t => new FlyOrderEntryEntity
            {
                OrderEntryId = t.OrderEntryId, OrderId = t.OrderId, OrderCode = orders.GetValueOrDefault(t.OrderId)?.OrderCode, CustomerId = t.CustomerId, ProductId = t.ProductId, GoldTypeItemId = t.GoldTypeItemId,
                FactoryId = t.FactoryId, Nums = t.Nums, Weight = t.Weight, OrderState = t.OrderState, PurchaseNums = purchased.GetValueOrDefault(t.OrderEntryId), CreateDate = t.CreateDate
            }).ToList();
        }

        public IEnumerable<FlyOrderEntryEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data)
        {
            var db = BaseRepository();
            // Reuses OrderService's filters to pick the orders, then fetches their lines, enriches
            // them and pages the result in memory.
            return Repository.FindList(Fly(db, GetList(new OrderService().GetList(data).Select(t => t.OrderId).ToList()).ToList()), pagination);
        }

        public override List<OrderEntryEntity> GetList(string orderId)
        {
            return BaseRepository().FindList<OrderEntryEntity>(t => t.OrderId == orderId);
        }

        public IEnumerable<OrderEntryEntity> GetList(List<string> OrderIds)
        {
            return BaseRepository().FindList<OrderEntryEntity>(t => OrderIds.Contains(t.OrderId));
        }

        public IEnumerable<CartEntityExt> GetListGroupBy(List<string> OrderIds)
        {
            // Groups lines by product. Count is the number of lines, and the totals add the
            // nullable Nums and Weight.
            return GetList(OrderIds).GroupBy(t => t.ProductId).Select(g => new CartEntityExt { ProductId = g.Key, Count = g.Count(), Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight) }).ToList();
        }

        public void Save(string keyValue, OrderEntryEntity entity)
        {
            SaveForm(keyValue, entity);
        }

        /// <summary>
        /// 客户今天各产品的企业价合计
        /// </summary>
        public IEnumerable<OrderEntryEntity> GetToDaySumEnterprisePrice(string CustomerAId)
        {
            // DateTime.Today is local midnight, so only lines created since then are summed.
            return BaseRepository().FindList<OrderEntryEntity>(t => t.CustomerId == CustomerAId && t.CreateDate >= DateTime.Today).GroupBy(t => t.ProductId)
                .Select(g => new OrderEntryEntity { CustomerId = CustomerAId, ProductId = g.Key, Nums = g.Sum(t => t.Nums), EnterprisePrice = g.Sum(t => t.EnterprisePrice) }).ToList();
        }

        /// <summary>
        /// 申请单中指定工厂、尚未开单的明细
        /// </summary>
        public IEnumerable<OrderEntryEntity> GetList(ReqAssignChooseEntity data)
        {
            var db = BaseRepository();
            // Any purchase row excludes its line whatever its quantity, so partly purchased lines
            // are left out as well.
            var purchased = db.IQueryable<OrderPurchaseEntity>().Select(t => t.OrderEntryId).ToHashSet();
            // A null FactoryId keeps lines for every factory.
            return db.FindList<OrderEntryEntity>(t => data.OrderIds.Contains(t.OrderId) && (data.FactoryId == null || t.FactoryId == data.FactoryId)).Where(t => !purchased.Contains(t.OrderEntryId)).ToList();
        }

        private List<FlyOrderEntryEntity> Purchase(List<string> OrderIds, string FactoryId)
        {
            // Loads all lines of the orders, filters them by factory, then enriches them.
            return Fly(BaseRepository(), GetList(OrderIds).Where(t => FactoryId == null || t.FactoryId == FactoryId).ToList());
        }

        public IEnumerable<PurchaseGoodsData> GetListGroupBy(List<string> OrderIds, ReqGetPurchaseEntity data)
        {
            // Sums per gold type item; for example, lines of 4 and 6 with 3 already purchased give
            // Nums 10 and PurchaseNums 3.
            return Purchase(OrderIds, data.FactoryId).GroupBy(t => t.GoldTypeItemId)
                .Select(g => new PurchaseGoodsData { GoldTypeItemId = g.Key, Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight), PurchaseNums = g.Sum(t => t.PurchaseNums) }).ToList();
        }

        public IEnumerable<FlyOrderEntryEntity> GetOrderEntryAndPurchase(ReqGetPurchaseEntity data)
        {
            return Purchase(data.OrderIds, data.FactoryId);
        }

        /// <summary>
        /// 单据中已采购的明细
        /// </summary>
        public IEnumerable<OrderEntryEntity> GetOrderEntryOfPurchase(ReqClientOrderEntity data)
        {
            var db = BaseRepository();
            var purchased = db.IQueryable<OrderPurchaseEntity>(t => t.OrderId == data.OrderId).Select(t => t.OrderEntryId).ToHashSet();
            // Keeps only lines that a purchase row of the same order references.
            return db.FindList<OrderEntryEntity>(t => t.OrderId == data.OrderId).Where(t => purchased.Contains(t.OrderEntryId)).ToList();
        }
    }
}
