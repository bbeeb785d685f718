/*
 * Tests the order flow from cart to order, then assignment to factories, purchase, bagging, return
 * and payment. Seed builds a customer tree in which A is the parent of stores B and C, with one
 * order each on three days. Purchase then gives factory F1 purchase rows for entries e1 and e3.
 * The tests call the count and report queries before and after each step and check the sums by
 * hand from the seeded numbers. A mark or layer argument picks whose view a query uses, A's view
 * as the parent or F1's view as the factory.
 */
using ObmeVex.Application.Busines.CustomerManage;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.Purchase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    public class OrderTests : DbTest
    {
        private readonly OrderBLL order = new();
        private readonly OrderEntryBLL entry = new();
        private readonly OrderPurchaseBLL purchase = new();
        private readonly OrderBagBLL bag = new();
        private readonly CartBLL cart = new();
        /// <summary>
        /// top is the parent customer A and factory is F1. Both are used as the caller passed to
        /// the count queries.
        /// </summary>
        private static readonly WcfBaseEntity top = new() { CustomerId = "A" }, factory = new() { CustomerId = "F1" };

        private static List<string> L(params string[] ids) => ids.ToList();

        private static string Ids(IEnumerable<OrderEntity> list) => string.Join(",", list.Select(t => t.OrderId).OrderBy(t => t));

        private static OrderEntryEntity E(string id, string product, string factory, int nums, decimal weight)
        {
            // The gold type and channel come from the second character of the product and factory
            // ids. So P2 gives G2, and F2 gives K2.
            return new OrderEntryEntity { OrderEntryId = id, ProductId = product, GoldTypeItemId = "G" + product[1], ChannelId = "K" + factory[1], FactoryId = factory, Nums = nums, Weight = weight };
        }

        private void O(string id, string customer, string state, decimal amount, int day, params OrderEntryEntity[] entries)
        {
            // The order's CreateDate is today plus day. The null last argument means no cart rows
            // are removed.
            order.SaveForm(id, new OrderEntity { OrderCode = id, CustomerId = customer, OrderState = state, Amount = amount, CreateDate = DateTime.Today.AddDays(day) }, entries.ToList(), null);
        }

        private static OrderPurchaseEntity P(string id, string orderId, string entryId, string customer, int nums, int state = 1)
        {
            // Every purchase row belongs to batch X and factory F1, with Weight equal to Nums plus
            // 1. So 2 pieces weigh 3 and 3 pieces weigh 4.
            return new OrderPurchaseEntity { OrderPurchaseId = id, PurchaseId = "X", OrderId = orderId, OrderEntryId = entryId, CustomerId = customer, FactoryId = "F1", Nums = nums, Weight = nums + 1, PurchaseState = state };
        }

        // A (layer 1) with stores B and C (layer 2); o1 of B, o2 of C, o3 of A on three days
        private void Seed()
        {
            foreach (var c in new[] { "A", "A,B", "A,C" })
            {
                // The id is the last character of the chain, and Layer is length / 2 + 1. "A"
                // gives layer 1, and "A,B" gives 3 / 2 + 1 = 2. ClassList keeps the chain of
                // ancestors.
                new Repository().Insert(new CustomerEntity { CustomerId = c[^1..], Layer = c.Length / 2 + 1, ClassList = c });
            }
            O("o1", "B", "1", 100, -2, E("e1", "P1", "F1", 2, 3), E("e2", "P2", "F2", 1, 1));
            O("o2", "C", "2", 50, -1, E("e3", "P1", "F1", 4, 5));
            O("o3", "A", "1", 10, 0, E("e4", "P3", "F2", 1, 2));
        }

        private void Purchase()
        {
            // p1 buys all 2 pieces of e1. p3 buys 3 of the 4 pieces of e3.
            purchase.Save(new List<OrderPurchaseEntity> { P("p1", "o1", "e1", "B", 2), P("p3", "o2", "e3", "C", 3) });
        }

        [Fact]
        public void CartListsCountsAndReplaces()
        {
            cart.SaveForm("c1", new CartEntity { CustomerId = "B", UserId = "u", ProductId = "P1", Barcode = "b1", Nums = 2, Price = 5 });
            cart.SaveForm("c2", new CartEntity { CustomerId = "B", UserId = "u", ProductId = "P1", Barcode = "b2", Nums = 3 });
            cart.SaveForm("c3", new CartEntity { CustomerId = "C", UserId = "v", Nums = 1 });
            Assert.Equal("c2", cart.GetList("B", "P1", "b2").Single().CartId);
            Assert.Equal(2, cart.GetCount("{\"UserId\":\"u\"}"));
            var me = new ReqClientEditListCutEntity { UserId = "u" };
            // Grouping by product adds up Nums over c1 and c2 (2 + 3 = 5). Amount is Nums × Price,
            // so c1 gives 2 × 5 = 10.
            Assert.Equal(5, cart.GetListGroupBy(me).Single(t => t.ProductId == "P1").Nums);
            Assert.Equal(10, cart.GetList(me).Single(t => t.CartId == "c1").Amount);
            // The unknown id "x" is ignored, so two rows come back.
            Assert.Equal(2, cart.GetListByIds(new ReqClientEditListCutEntity { CartIds = L("c1", "c3", "x") }).Count());
            Assert.Equal("b1b2", string.Concat(cart.GetListCartBarcode("u").Order()));
            Assert.Equal(5, cart.GetListCartGoods("u").Single().Nums);
            Assert.Equal(5, cart.GetCountCartNums(me));
            Assert.Equal(5, cart.GetRpCartProductCount(new ReqClientReportEntity { CustomerId = "B", StartTime = DateTime.Today, EndTime = DateTime.Today }).Single().Nums);
            // Save replaces c2 with the two given rows of 1 piece each. The total for u becomes 2
            // + 1 + 1 = 4.
            cart.Save("c2", new List<CartEntity> { new() { UserId = "u", ProductId = "P1", Nums = 1 }, new() { UserId = "u", ProductId = "P1", Nums = 1 } });
            Assert.Equal(4, cart.GetCountCartNums(me));
            // Delete returns how many rows it removed, and "none" matches nothing.
            Assert.Equal(2, cart.Delete(new[] { "c1", "c3", "none" }));
        }

        [Fact]
        public void OrderRemovesOnlyItsCartRowsAndFailureKeepsAll()
        {
            foreach (var id in new[] { "c1", "c2", "c3" })
            {
                cart.SaveForm(id, new CartEntity { UserId = "u" });
            }
            // The last argument lists the cart rows the order came from. Only those rows are
            // deleted, so c3 stays.
            order.SaveForm("o1", new OrderEntity { CustomerId = "B" }, new List<OrderEntryEntity> { E("e1", "P1", "F1", 1, 1), E("e2", "P2", "F1", 1, 1) }, new[] { "c1", "c2" });
            Assert.Equal(2, entry.GetList("o1").Count());
            Assert.Equal("c3", cart.GetList("").Single().CartId);
            // The two entries share the id "x", so the save throws. Neither the order nor the
            // removal of cart row c3 may remain afterwards.
            Assert.ThrowsAny<Exception>(() => order.SaveForm("o2", new OrderEntity { CustomerId = "B" }, new List<OrderEntryEntity> { E("x", "P1", "F1", 1, 1), E("x", "P1", "F1", 1, 1) }, new[] { "c3" }));
            Assert.Null(order.GetEntity("o2"));
            Assert.Single(cart.GetList(""));
        }

        [Fact]
        public void PrevOrNextStopsAtFirstAndLast()
        {
            Seed();
            // 0 steps back and 1 steps forward through o1, o2 and o3. A step past either end gives
            // null.
            Assert.Equal("o1", order.GetPrevOrNextEntity("o2", 0).OrderId);
            Assert.Equal("o3", order.GetPrevOrNextEntity("o2", 1).OrderId);
            Assert.Null(order.GetPrevOrNextEntity("o1", 0));
            Assert.Null(order.GetPrevOrNextEntity("o3", 1));
            // A's list holds its own order o3 and o1 from store B. o2 is left out because its
            // state is 2.
            Assert.Equal("o1,o3", Ids(order.GetPageList(new Pagination { rows = 2, page = 1, sidx = "OrderId" }, new ReqClientGetListOrderEntity { CustomerId = "A", OrderState = "1" })));
        }

        [Fact]
        public void SaveStateSetsOrderAndEntriesAndRecordsWho()
        {
            Seed();
            // The order gets state "3" and each of its entries gets "4". One state-history row
            // records "Li" and user "u".
            order.SaveState(new ReqClientOrderEntity { OrderId = "o1", UserId = "u" }, new OrderEntity(), "3", "4", "Li");
            Assert.Equal("3", order.GetEntity("o1").OrderState);
            Assert.All(entry.GetList("o1"), t => Assert.Equal("4", t.OrderState));
            var state = new OrderStateBLL().GetList("{\"OrderId\":\"o1\"}").Single();
            Assert.Equal(("3", "Li", "u"), (state.OrderState, state.UserName, state.UserId));
        }

        [Fact]
        public void CountsPerStateAndLayerAndReports()
        {
            Seed();
            // For A at layer 1, the count covers the orders of its whole tree. State 1 holds o1
            // and o3, and state 2 holds o2. B at layer 2 sees only o1.
            Assert.Equal(new[] { ("1", 2), ("2", 1) }, order.GetCountOrder(new ReqClientCountEntity { CustomerId = "A" }, 1).Select(t => (t.OrderState, t.Count)).OrderBy(t => t));
            Assert.Equal(new[] { ("1", 1) }, order.GetCountOrder(new ReqClientCountEntity { CustomerId = "B" }, 2).Select(t => (t.OrderState, t.Count)));
            // Pieces per state: state 1 adds up o1 (2 + 1) and o3 (1) for 4, and state 2 is o2's
            // 4.
            Assert.Equal(new[] { ("1", 4), ("2", 4) }, order.GetCountOrderNums(top, 1).Select(t => (t.OrderState, t.Nums ?? 0)).OrderBy(t => t));
            // B's state-1 weight is e1 3 + e2 1 = 4.
            Assert.Equal(4m, order.GetCountWeightOrder(new ReqClientCountWeightOrderEntity { CustomerId = "B", OrderState = "1" }, 2).Single().Weight);
            // The range ends yesterday with no start, so today's o3 is excluded. By date this
            // gives o1 with 3 pieces and o2 with 4.
            var report = new ReqClientReportEntity { CustomerId = "A", EndTime = DateTime.Today.AddDays(-1) };
            Assert.Equal(new[] { 3, 4 }, order.GetRpOrderCountByDate(report).Select(t => t.Nums ?? 0));
            // By channel, K1 gets e1 2 + e3 4 = 6 and K2 gets e2 1. The gold-type weights add up
            // to 3 + 1 + 5 = 9.
            Assert.Equal(new[] { 6, 1 }, order.GetRpOrderCountByChannel(report).OrderBy(t => t.ChannelId).Select(t => t.Nums ?? 0));
            Assert.Equal(9m, order.GetRpOrderCountByGoldTypeItem(report).Sum(t => t.Weight));
        }

        [Fact]
        public void AssignmentListsWaitingEntriesUntilPurchased()
        {
            Seed();
            Assert.Equal(3, order.GetCountAssign(top).Count());
            // By factory, F1 gets e1 2 + e3 4 = 6 and F2 gets e2 1 + e4 1 = 2.
            Assert.Equal(new[] { 6, 2 }, order.GetConditionAssignChooseFactory(top).OrderBy(t => t.FactoryId).Select(t => t.Nums ?? 0));
            var choose = new ReqGetListAssignChooseEntity { CustomerId = "A", OrderIds = L("o1", "o2"), FactoryId = "F1" };
            Assert.Equal("o1,o2", Ids(order.GetListAssignChoose(choose)));
            Assert.Equal("K1", order.GetListAssignChooseChannel(choose).Single().ChannelId);
            Assert.Equal(6, order.GetListGoldTypeItem(choose, 1).Sum(t => t.Nums));
            // Filtering on channel K2 with no factory finds only e2, which is P2 with gold type G2
            // and 1 piece.
            Assert.Equal(("G2", 1), order.GetListGoldTypeItem(new ReqGetListAssignChooseEntity { CustomerId = "A", OrderIds = L("o1", "o2"), ChannelId = "K2" }, 1).Select(t => (t.GoldTypeItemId, t.Nums ?? 0)).Single());
            Purchase();
            // After purchasing, o2 leaves the waiting list even though only 3 of its 4 pieces were
            // bought. o1 stays because e2 is still unbought.
            Assert.Equal("o1,o3", Ids(order.GetCountAssign(top)));
            Assert.Empty(order.GetListAssignChoose(choose));
            Assert.Equal("e2", entry.GetList(new ReqAssignChooseEntity { OrderIds = L("o1", "o2") }).Single().OrderEntryId);
        }

        [Fact]
        public void PurchasingCountsPerSideAndMoveChangesThem()
        {
            Seed();
            Purchase();
            Assert.Equal("o1,o2,o3", Ids(order.GetListPurchase(new ReqGetPurchaseEntity { CustomerId = "A" }, 1)));
            Assert.Equal("o2", order.GetListPurchase(new ReqGetPurchaseEntity { CustomerId = "F1" }, 2).Single().OrderId);
            // On A's side, both purchase rows are in state 1, with 2 + 3 = 5 pieces.
            Assert.Equal(new[] { (1, 2, 5) }, purchase.GetCountChoose(top, 1).Select(t => (t.PurchaseState ?? 0, t.Count, t.Nums ?? 0)));
            var data = new ReqGetPurchaseEntity { CustomerId = "A", OrderIds = L("o1", "o2"), FactoryId = "F1" };
            // For F1, the entries of o1 and o2 hold 6 pieces, and 5 of them have been purchased.
            Assert.Equal((6, 5), entry.GetListGroupBy(data.OrderIds, data).Select(t => (t.Nums ?? 0, t.PurchaseNums ?? 0)).Single());
            Assert.Equal("e1", entry.GetOrderEntryOfPurchase(new ReqClientOrderEntity { OrderId = "o1" }).Single().OrderEntryId);
            // The first entity changes p3 in place, moving it to batch Y with 2 pieces. The second
            // adds a new row with 1 piece in state 0 under batch X. Batch X then holds p1 with 2
            // and the new row with 1.
            purchase.MovePurchase(new OrderPurchaseEntity { OrderPurchaseId = "p3", PurchaseId = "Y", Nums = 2 }, P(null, "o2", "e3", "C", 1, 0));
            Assert.Equal(new[] { 1, 2 }, purchase.GetListByPurchaseId(L("X")).Select(t => t.Nums ?? 0).OrderBy(t => t));
            Assert.Equal(new[] { (0, 1), (1, 2) }, purchase.GetCountChoose(top, 1).Select(t => (t.PurchaseState ?? 0, t.Count)));
            // Moving p1 to F2 leaves p3 and the new row as F1's purchases for o1 and o2.
            purchase.BatchUpdate(new List<OrderPurchaseEntity> { new() { OrderPurchaseId = "p1", FactoryId = "F2" } });
            Assert.Equal(2, purchase.GetListByCondition(L("o1", "o2"), "F1").Count());
        }

        [Fact]
        public void EntriesPageGroupAndTodaySums()
        {
            Seed();
            var page = entry.GetPageList(new Pagination(), new ReqClientGetListOrderEntity { CustomerId = "A", OrderState = "1" }).ToList();
            Assert.Equal(3, page.Count);
            Assert.Equal("o3", page.Single(t => t.OrderEntryId == "e4").OrderCode);
            Assert.Equal(6, entry.GetListGroupBy(L("o1", "o2")).Single(t => t.ProductId == "P1").Nums);
            // e5 is new with a price of 7, and e4 is updated to 5. Both belong to today's order
            // o3, so A's sum for today is 12.
            entry.Save("e5", new OrderEntryEntity { OrderId = "o3", CustomerId = "A", ProductId = "P3", EnterprisePrice = 7 });
            entry.Save("e4", new OrderEntryEntity { EnterprisePrice = 5 });
            Assert.Equal(12m, entry.GetToDaySumEnterprisePrice("A").Single().EnterprisePrice);
        }

        [Fact]
        public void BagsAndReturnsChangeTheCountsThatReadThem()
        {
            Seed();
            Purchase();
            // The bag weight adds up the weights of its purchase rows: p1 3 + p3 4 = 7.
            bag.Save(new OrderBagEntity { OrderBagId = "b1" }, L("p1", "p3"));
            Assert.Equal(7m, bag.GetEntity("b1").Weight);
            Assert.Equal("b1", bag.GetListByCondition(L("o1"), L("F1")).Single().OrderBagId);
            Assert.Equal(5, bag.GetCountAssign(top).Single().Nums);
            Assert.Equal("o1,o2", Ids(order.GetListRetrieve(new ReqGetPurchaseEntity { CustomerId = "A" }, 1)));
            // F1's layer-2 view lists the customers B and C, one for each bagged purchase.
            Assert.Equal("BC", string.Concat(bag.GetCountRetrieve(factory, 2).Select(t => t.CustomerId).Order()));
            // Returning p1 under r1 leaves p3's 3 pieces in the mark-1 count. With the extra
            // argument 2, the count shows the 2 returned pieces.
            bag.Save(new ReqRetrieveEntity { OrderBagId = "r1", OrderPurchaseIds = L("p1") });
            Assert.Equal(3, bag.GetCountRetrieve(top, 1).Single().Nums);
            Assert.Equal(2, bag.GetCountRetrieve(top, 1, 2).Single().Nums);
            Assert.Equal("o2", Ids(order.GetListRetrieveChoose(new ReqGetListAssignChooseEntity { CustomerId = "A", FactoryId = "F1" }, 1)));
            bag.Update(new ReqRetrieveEntity { OrderBagId = "r1", OrderPurchaseIds = L("p3") });
            Assert.Empty(bag.GetCountRetrieve(top, 1));
        }

        [Fact]
        public void PaymentLowersWhatIsOwed()
        {
            Seed();
            var receivable = new ReceivableBLL();
            foreach (var (id, amount) in new[] { ("o1", 30), ("o1", 20), ("o2", 50) })
            {
                receivable.SaveForm(new ReceivableEntity { OrderId = id, Amount = amount });
            }
            // Sorted by amount owed, descending, with 2 rows: o1 has received 30 + 20 = 50 and
            // owes 100 − 50 = 50, and o3 owes its full 10. o2, fully paid, falls on page 2.
            Assert.Equal(new[] { ("o1", 50m, 50m), ("o3", 0m, 10m) }, receivable.GetPaymentPageList(new Pagination { rows = 2, page = 1, sidx = "OweAmount", sord = "desc" }, null).Select(t => (t.OrderId, t.ReceivedAmount ?? 0, t.OweAmount ?? 0)));
            Assert.Equal(new[] { "B", "B" }, receivable.GetPaymentRecord("o1").Select(t => t.CustomerId));
            // State-1 orders are o3 for A and o1 for B. Sorted by customer, this gives the pairs
            // (0, 10) and (50, 50).
            Assert.Equal(new decimal?[] { 0, 10, 50, 50 }, new ReceivableReportBLL().GetList("{\"OrderState\":\"1\"}").OrderBy(t => t.CustomerId).SelectMany(t => new[] { t.ReceivedAmount, t.OweAmount }));
        }
    }
}
