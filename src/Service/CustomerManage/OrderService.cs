/*
 * Queries and saves orders for a customer hierarchy. CustomerIds resolves a customer plus the
 * customers below it through the comma-separated ClassList. Side turns that set, or a factory id
 * when SysMark is 2, into a row filter that the bag and purchase services also use. Orders and
 * Entries load the scoped orders and their lines, and Unassigned keeps lines no purchase row
 * references yet. Most listings and reports are built from these helpers and aggregated in memory,
 * while SaveForm and SaveState write headers, lines and state history in one transaction.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class OrderService : BaseService<OrderEntity>, IOrderService
    {
        /// <summary>
        /// 客户及其下级客户的Id：ClassList 第 layer 位是该客户（layer 为空则取客户自身层级）
        /// </summary>
        internal static HashSet<string> CustomerIds(Repository db, string customerId, int? layer = null)
        {
            // The layer is one-based, and index is its zero-based position. If no layer is given
            // and the customer is not found, index becomes -1, ElementAtOrDefault yields null, and
            // only the customer itself is returned.
            int index = (layer ?? db.FindEntity<CustomerEntity>(customerId)?.Layer ?? 0) - 1;
            // For layer 2 the index is 1, so a customer whose ClassList is "a,b,c" is included
            // when customerId is "b". A null ClassList is read as empty.
            var ids = db.FindList<CustomerEntity>().Where(t => (t.ClassList ?? "").Split(',').ElementAtOrDefault(index) == customerId).Select(t => t.CustomerId).ToHashSet();
            // Added explicitly so the set always holds the customer, even when no ClassList names
            // it.
            ids.Add(customerId);
            return ids;
        }
        /// <summary>
        /// SysMark 1 客户端：调用者及下级客户的行；2 工厂端：调用者（工厂）的行
        /// </summary>
        internal static Func<string, string, bool> Side(Repository db, WcfBaseEntity data, int SysMark)
        {
            var ids = SysMark == 2 ? null : CustomerIds(db, data.CustomerId);
            // Any SysMark other than 2 takes the customer branch. The id set is computed once here
            // and reused for every row checked.
            return (customerId, factoryId) => SysMark == 2 ? factoryId == data.CustomerId : ids.Contains(customerId);
        }
        private static List<OrderEntity> Orders(Repository db, WcfBaseEntity data, int? layer = null, DateTime? start = null, DateTime? end = null)
        {
            var ids = CustomerIds(db, data.CustomerId, layer);
            // All orders are loaded, then filtered in memory by the customer set and the date
            // range.
            return db.FindList<OrderEntity>().Where(t => ids.Contains(t.CustomerId) && InRange(t.CreateDate, start, end)).ToList();
        }
        private static List<OrderEntryEntity> Entries(Repository db, List<OrderEntity> orders)
        {
            var ids = orders.Select(t => t.OrderId).ToList();
            return db.FindList<OrderEntryEntity>(t => ids.Contains(t.OrderId));
        }
        /// <summary>
        /// 未开单（没有采购行）的明细
        /// </summary>
        private static List<OrderEntryEntity> Unassigned(Repository db, WcfBaseEntity data, List<string> orderIds = null, string factoryId = null, string channelId = null)
        {
            // A single purchase row is enough to mark a line as assigned, whatever its quantity.
            var purchased = db.IQueryable<OrderPurchaseEntity>().Select(t => t.OrderEntryId).ToHashSet();
            // Uses the caller's own layer and no date range, and skips each null filter argument.
            return Entries(db, Orders(db, data)).Where(t => !purchased.Contains(t.OrderEntryId) && (orderIds == null || orderIds.Contains(t.OrderId))
                && (factoryId == null || t.FactoryId == factoryId) && (channelId == null || t.ChannelId == channelId)).ToList();
        }
        private static List<OrderEntity> OrdersOf(Repository db, IEnumerable<string> orderIds)
        {
            // Several lines of one order yield the same id; these collapse to one, so each order
            // is returned once.
            var ids = orderIds.Distinct().ToList();
            return db.FindList<OrderEntity>(t => ids.Contains(t.OrderId));
        }

        public IEnumerable<OrderEntity> GetPageList(Pagination pagination, ReqClientGetListOrderEntity data)
        {
            return Repository.FindList(GetList(data).ToList(), pagination);
        }

        public IEnumerable<OrderEntity> GetList(ReqClientGetListOrderEntity data)
        {
            // The date range is applied inside Orders. A null OrderState or OrderType means no
            // filter on that field.
            return Orders(BaseRepository(), data, null, data.StartTime, data.EndTime)
                .Where(t => (data.OrderState == null || t.OrderState == data.OrderState) && (data.OrderType == null || t.OrderType == data.OrderType)).ToList();
        }

        public IEnumerable<ResClientCountEntity> GetCountOrder(ReqClientCountEntity data, int layer)
        {
            // Here the layer comes from the caller, not from the customer record.
            return Orders(BaseRepository(), data, layer, data.StartTime, data.EndTime).GroupBy(t => t.OrderState)
                .Select(g => new ResClientCountEntity { OrderState = g.Key, Count = g.Count() }).ToList();
        }

        public IEnumerable<ResClientCountOrderGoldTypeItemEntity> GetCountOrderGoldTypeItem(ReqClientCountEntity data)
        {
            var db = BaseRepository();
            // OrderCount counts distinct orders in the group, so an order with two lines of the
            // same gold type counts once.
            return Entries(db, Orders(db, data, null, data.StartTime, data.EndTime)).GroupBy(t => t.GoldTypeItemId)
                .Select(g => new ResClientCountOrderGoldTypeItemEntity { GoldTypeItemId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight) }).ToList();
        }

        public IEnumerable<ResClientCountNumsEntity> GetCountOrderNums(WcfBaseEntity data, int layer)
        {
            var db = BaseRepository();
            var orders = Orders(db, data, layer);
            var entries = Entries(db, orders);
            // Each state's quantity sums the lines of that state's orders, with null Nums counting
            // as zero; for example, two state-1 orders with lines of 2 and 5 give Nums 7.
            return orders.GroupBy(t => t.OrderState)
                .Select(g => new ResClientCountNumsEntity { OrderState = g.Key, Nums = entries.Where(e => g.Any(o => o.OrderId == e.OrderId)).Sum(e => e.Nums ?? 0) }).ToList();
        }

        public IEnumerable<ResClientCountWeightOrderEntity> GetCountWeightOrder(ReqClientCountWeightOrderEntity data, int layer)
        {
            var db = BaseRepository();
            var orders = Orders(db, data, layer).Where(t => data.OrderState == null || t.OrderState == data.OrderState).ToList();
            var entries = Entries(db, orders);
            // Gives one entry per order, summing its line quantities and weights with nulls taken
            // as zero; an order without lines gets 0 and 0.
            return orders.Select(o => new ResClientCountWeightOrderEntity { OrderId = o.OrderId, OrderCode = o.OrderCode, Nums = entries.Where(e => e.OrderId == o.OrderId).Sum(e => e.Nums ?? 0), Weight = entries.Where(e => e.OrderId == o.OrderId).Sum(e => e.Weight ?? 0) }).ToList();
        }

        public OrderEntity GetPrevOrNextEntity(string keyValue, int type)
        {
            // Orders are sorted by creation time, with OrderId breaking ties, so neighbours are
            // well defined.
            var list = BaseRepository().FindList<OrderEntity>().OrderBy(t => t.CreateDate).ThenBy(t => t.OrderId).ToList();
            int index = list.FindIndex(t => t.OrderId == keyValue);
            // A type of 0 steps back and any other value steps forward. An unknown key, or a step
            // past either end, gives null.
            return index < 0 ? null : list.ElementAtOrDefault(index + (type == 0 ? -1 : 1));
        }

        public void SaveForm(string keyValue, OrderEntity entity, List<OrderEntryEntity> entitys, string[] OrderCartIds)
        {
            using (var db = new Repository().BeginTrans())
            {
                // The header is saved first so its id is known before lines are tied to it.
                string orderId = SaveForm(db, keyValue, entity);
                // A null list leaves existing lines alone, while a non-null one, even an empty
                // one, replaces them all.
                if (entitys != null)
                {
                    db.Delete<OrderEntryEntity>(t => t.OrderId == orderId);
                    foreach (var item in entitys)
                    {
                        // Lines keep a given id or get a new Guid. A missing customer, state or
                        // creation date defaults from the header or the current time.
                        item.OrderEntryId = string.IsNullOrEmpty(item.OrderEntryId) ? Guid.NewGuid().ToString() : item.OrderEntryId;
                        item.OrderId = orderId;
                        item.CustomerId ??= entity.CustomerId;
                        item.OrderState ??= entity.OrderState;
                        item.CreateDate ??= DateTime.Now;
                    }
                    db.Insert(entitys);
                }
                if (OrderCartIds != null)
                {
                    // Listed cart rows are deleted in the same transaction, so they are removed
                    // only if the order save commits.
                    db.Delete<CartEntity>(t => OrderCartIds.Contains(t.CartId));
                }
                db.Commit();
            }
        }

        public void Save(string keyValue, OrderEntity entity)
        {
            SaveForm(keyValue, entity);
        }

        public void SaveState(ReqClientOrderEntity data, OrderEntity entity, string orderState, string detailOrderState, string userName)
        {
            using (var db = new Repository().BeginTrans())
            {
                // Falls back to the request's order id when the entity carries none.
                entity.OrderId ??= data.OrderId;
                entity.OrderState = orderState;
                db.Update(entity);
                // Lines get the detail state only when one is given, and each update entity
                // carries just the line id and that state.
                if (!string.IsNullOrEmpty(detailOrderState))
                {
                    db.Update(db.FindList<OrderEntryEntity>(t => t.OrderId == entity.OrderId).Select(t => new OrderEntryEntity { OrderEntryId = t.OrderEntryId, OrderState = detailOrderState }).ToList());
                }
                // Every state change appends a history row with the new order state and the acting
                // user.
                db.Insert(new OrderStateEntity { OrderStateId = Guid.NewGuid().ToString(), CreateDate = DateTime.Now, OrderId = entity.OrderId, OrderState = orderState, UserId = data.UserId, UserName = userName });
                db.Commit();
            }
        }

        public IEnumerable<OrderEntity> GetCountAssign(WcfBaseEntity data)
        {
            var db = BaseRepository();
            // Returns the orders that still hold at least one unassigned line.
            return OrdersOf(db, Unassigned(db, data).Select(t => t.OrderId));
        }

        public IEnumerable<Factorys> GetConditionAssignChooseFactory(WcfBaseEntity data)
        {
            // Per factory, counts distinct orders and sums the quantity of unassigned lines.
            return Unassigned(BaseRepository(), data).GroupBy(t => t.FactoryId)
                .Select(g => new Factorys { FactoryId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public IEnumerable<Channel> GetConditionAssignChooseChannel(WcfBaseEntity data)
        {
            // Gives the same tally grouped by channel.
            return Unassigned(BaseRepository(), data).GroupBy(t => t.ChannelId)
                .Select(g => new Channel { ChannelId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public IEnumerable<OrderEntity> GetListAssignChoose(ReqGetListAssignChooseEntity data)
        {
            var db = BaseRepository();
            // Narrows unassigned lines by the requested orders, factory and channel before
            // collecting their orders.
            return OrdersOf(db, Unassigned(db, data, data.OrderIds, data.FactoryId, data.ChannelId).Select(t => t.OrderId));
        }

        public IEnumerable<Factorys> GetListAssignChooseFactory(ReqGetListAssignChooseEntity data)
        {
            // Drops the factory filter so every factory among the chosen orders is listed.
            return Unassigned(BaseRepository(), data, data.OrderIds, null, data.ChannelId).GroupBy(t => t.FactoryId)
                .Select(g => new Factorys { FactoryId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public IEnumerable<Channels> GetListAssignChooseChannel(ReqGetListAssignChooseEntity data)
        {
            // Drops the channel filter so every channel under the chosen factory is listed.
            return Unassigned(BaseRepository(), data, data.OrderIds, data.FactoryId).GroupBy(t => t.ChannelId)
                .Select(g => new Channels { ChannelId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public IEnumerable<OrderBagGoods> GetListGoldTypeItem(ReqGetListAssignChooseEntity data, int SysMark)
        {
            var db = BaseRepository();
            var side = Side(db, data, SysMark);
            // Unlike the assign queries, this counts all lines on the caller's side, purchased or
            // not.
            return db.FindList<OrderEntryEntity>().Where(t => side(t.CustomerId, t.FactoryId) && (data.OrderIds == null || data.OrderIds.Contains(t.OrderId)) && (data.FactoryId == null || t.FactoryId == data.FactoryId)
                && (data.ChannelId == null || t.ChannelId == data.ChannelId)).GroupBy(t => t.GoldTypeItemId).Select(g => new OrderBagGoods { GoldTypeItemId = g.Key, Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight) }).ToList();
        }

        /// <summary>
        /// 有明细数量大于已采购数量的单据（可采购）
        /// </summary>
        public IEnumerable<OrderEntity> GetListPurchase(ReqGetPurchaseEntity data, int SysMark)
        {
            var db = BaseRepository();
            var side = Side(db, data, SysMark);
            // Purchase rows with no entry id fall under an empty key, and each value is the summed
            // quantity purchased.
            var purchased = db.FindList<OrderPurchaseEntity>().GroupBy(t => t.OrderEntryId).ToDictionary(g => g.Key ?? "", g => g.Sum(t => t.Nums ?? 0));
            // An order qualifies when any line's quantity exceeds what has been purchased for it;
            // a line of 5 with 3 purchased qualifies, but 5 with 5 does not.
            return OrdersOf(db, db.FindList<OrderEntryEntity>().Where(t => side(t.CustomerId, t.FactoryId) && (data.FactoryId == null || t.FactoryId == data.FactoryId)
                && (data.OrderIds == null || data.OrderIds.Contains(t.OrderId)) && (t.Nums ?? 0) > purchased.GetValueOrDefault(t.OrderEntryId)).Select(t => t.OrderId));
        }

        /// <summary>
        /// 有已到货（可退）采购行的单据
        /// </summary>
        private static IEnumerable<OrderEntity> Retrievable(Repository db, WcfBaseEntity data, int SysMark, List<string> orderIds, string factoryId)
        {
            var side = Side(db, data, SysMark);
            // Only purchase rows in state 1 count, filtered by side, factory and order list before
            // their orders are fetched.
            return OrdersOf(db, db.FindList<OrderPurchaseEntity>(t => t.PurchaseState == 1).Where(t => side(t.CustomerId, t.FactoryId)
                && (factoryId == null || t.FactoryId == factoryId) && (orderIds == null || orderIds.Contains(t.OrderId))).Select(t => t.OrderId));
        }

        public IEnumerable<OrderEntity> GetListRetrieveChoose(ReqGetListAssignChooseEntity data, int SysMark)
        {
            return Retrievable(BaseRepository(), data, SysMark, data.OrderIds, data.FactoryId);
        }

        public IEnumerable<OrderEntity> GetListRetrieve(ReqGetPurchaseEntity data, int SysMark)
        {
            return Retrievable(BaseRepository(), data, SysMark, data.OrderIds, data.FactoryId);
        }

        public IEnumerable<ResRpOrderCountByDateEntity> GetRpOrderCountByDate(ReqClientReportEntity data)
        {
            var db = BaseRepository();
            var orders = Orders(db, data, null, data.StartTime, data.EndTime);
            var entries = Entries(db, orders);
            // Groups by creation day as a yyyy-MM-dd string, sorted as text, which matches date
            // order for that format.
            return orders.GroupBy(t => t.CreateDate?.ToString("yyyy-MM-dd")).OrderBy(g => g.Key)
                .Select(g => new ResRpOrderCountByDateEntity { Date = g.Key, OrderCount = g.Count(), Nums = entries.Where(e => g.Any(o => o.OrderId == e.OrderId)).Sum(e => e.Nums ?? 0) }).ToList();
        }

        public IEnumerable<ResRpOrderCountByChannelEntity> GetRpOrderCountByChannel(ReqClientReportEntity data)
        {
            var db = BaseRepository();
            // OrderCount counts distinct orders per channel, and Nums sums the line quantities.
            return Entries(db, Orders(db, data, null, data.StartTime, data.EndTime)).GroupBy(t => t.ChannelId)
                .Select(g => new ResRpOrderCountByChannelEntity { ChannelId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums) }).ToList();
        }

        public IEnumerable<ResRpOrderCountByGoldTypeItemEntity> GetRpOrderCountByGoldTypeItem(ReqClientReportEntity data)
        {
            var db = BaseRepository();
            // Gives the same report per gold type item, with weights added.
            return Entries(db, Orders(db, data, null, data.StartTime, data.EndTime)).GroupBy(t => t.GoldTypeItemId)
                .Select(g => new ResRpOrderCountByGoldTypeItemEntity { GoldTypeItemId = g.Key, OrderCount = g.Select(t => t.OrderId).Distinct().Count(), Nums = g.Sum(t => t.Nums), Weight = g.Sum(t => t.Weight) }).ToList();
        }
    }
}
