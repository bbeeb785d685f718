/*
 * Checks business layers that expose the standard SaveForm, GetList, GetEntity and RemoveForm
 * members, plus the few extra queries some of them add. Each test writes a handful of rows with
 * known keys and reads them back, often through GetList with a JSON string that names a property
 * and the value to match. Saving again under an existing key is used to show an update rather than
 * a new row, and saving under an empty key to show that a new row is added each time.
 */
using ObmeVex.Application.Busines.CustomerManage;
using ObmeVex.Application.Busines.FactoryManage;
using ObmeVex.Application.Busines.ProductManage;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Data.Repository;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// BLLs that offer the standard members and a few of their own.
    /// </summary>
    public class StandardMembersTests : DbTest
    {
        [Fact]
        public void CustomerAuthorizationsCrud()
        {
            var bll = new CustomerAuthorizeBLL();
            // Saving a2 a second time changes its group to g1, so both rows end up matching the g1
            // filter.
            bll.SaveForm("a1", new CustomerAuthorizeEntity { CustomerGroupId = "g1" });
            bll.SaveForm("a2", new CustomerAuthorizeEntity { CustomerGroupId = "g2" });
            bll.SaveForm("a2", new CustomerAuthorizeEntity { CustomerGroupId = "g1" });
            // The JSON string filters on CustomerGroupId equal to g1 and is expected to match a1
            // and a2.
            Assert.Equal(2, bll.GetList("{\"CustomerGroupId\":\"g1\"}").Count());
            bll.RemoveForm("a1");
            Assert.Equal("a2", bll.GetList(null).Single().CustomerAuthorizeId);
        }

        [Fact]
        public void ImAccountsRemarksAndTrailRecords()
        {
            var im = new CustomerIMBLL();
            im.SaveForm("i1", new CustomerIMEntity { CustomerId = "c1", IMAccount = "wx1" });
            im.SaveForm("i2", new CustomerIMEntity { CustomerId = "c2", IMAccount = "wx2" });
            Assert.Equal("wx2", im.GetList("{\"CustomerId\":\"c2\"}").Single().IMAccount);
            var remark = new CustomerRemarkBLL();
            // An empty key adds a new remark on each call, giving two rows for c1.
            remark.SaveForm("", new CustomerRemarkEntity { CustomerId = "c1", RemarkContent = "vip" });
            remark.SaveForm("", new CustomerRemarkEntity { CustomerId = "c1", RemarkContent = "late" });
            Assert.Equal(2, remark.GetList("{\"CustomerId\":\"c1\"}").Count());

            var trail = new TrailRecordBLL();
            trail.SaveForm("t1", new TrailRecordEntity { ObjectId = "o1", TrailContent = "call", CreateDate = new DateTime(2026, 1, 1) });
            trail.SaveForm("t2", new TrailRecordEntity { ObjectId = "o1", TrailContent = "visit", CreateDate = new DateTime(2026, 2, 1) });
            // t3 belongs to o2 and must not appear in the lists for o1.
            trail.SaveForm("t3", new TrailRecordEntity { ObjectId = "o2", TrailContent = "mail" });
            // The list for o1 is expected newest first, so the later t2 comes before t1.
            Assert.Equal(new[] { "t2", "t1" }, trail.GetList("o1").Select(t => t.TrailRecordId));
            trail.RemoveForm("t2");
            Assert.Equal("call", trail.GetList("o1").Single().TrailContent);
        }

        [Fact]
        public void ScmAccountsAndUsersUpdateState()
        {
            var scm = new ScmBLL();
            scm.SaveForm("s1", new ScmEntity { FullName = "north", State = 1 });
            scm.SaveForm("s2", new ScmEntity { FullName = "south", State = 1 });
            // UpdateState changes only the state. The next assertion checks that FullName is still
            // north.
            scm.UpdateState("s1", 0);
            Assert.Equal(0, scm.GetEntity("s1").State);
            Assert.Equal("north", scm.GetEntity("s1").FullName);
            // After s1 drops to 0, only s2 matches State 1.
            Assert.Equal("s2", scm.GetList("{\"State\":1}").Single().ScmId);
            var user = new ScmUserBLL();
            user.SaveForm("u1", new ScmUserEntity { FullName = "li", State = 1 });
            user.SaveForm("u2", new ScmUserEntity { FullName = "wang", State = 1 });
            user.UpdateState("u2", 2);
            // Rows are ordered by id here, so u1 keeps 1 and u2 shows the updated 2.
            Assert.Equal(new int?[] { 1, 2 }, user.GetList(null).OrderBy(t => t.ScmUserId).Select(t => t.State));
        }

        [Fact]
        public void ExpensesInvoicesAndCashBalance()
        {
            var expenses = new ExpensesBLL();
            // This SaveForm takes the key from the entity itself: e1 is given, and the second row
            // has none.
            expenses.SaveForm(new ExpensesEntity { ExpensesId = "e1", CustomerId = "c1", Amount = 10m });
            expenses.SaveForm(new ExpensesEntity { CustomerId = "c1", Amount = 20m });
            // Updates e1's amount to 15. The sum for c1 is 15+20=35, so the update must keep e1's
            // CustomerId c1 even though this entity leaves it unset.
            expenses.SaveForm(new ExpensesEntity { ExpensesId = "e1", Amount = 15m });
            Assert.Equal(35m, expenses.GetList("{\"CustomerId\":\"c1\"}").Sum(t => t.Amount));
            var invoice = new InvoiceBLL();
            invoice.SaveForm("v1", new InvoiceEntity { CustomerId = "c1", InvoiceTitle = "A" });
            invoice.SaveForm("v2", new InvoiceEntity { CustomerId = "c2", InvoiceTitle = "B" });
            Assert.Equal("B", invoice.GetList("{\"CustomerId\":\"c2\"}").Single().InvoiceTitle);
            // Balances are inserted through the generic Repository, and the business layer is used
            // only to read them back.
            new Repository().Insert(new List<CashBalanceEntity>
            {
                new CashBalanceEntity { CashBalanceId = "b1", CustomerId = "c1", Balance = 3m },
                new CashBalanceEntity { CashBalanceId = "b2", CustomerId = "c2", Balance = 4m },
            });
            Assert.Equal(4m, new CashBalanceBLL().GetList("{\"CustomerId\":\"c2\"}").Single().Balance);
        }

        [Fact]
        public void BrandFactoryProductSettings()
        {
            var diamond = new BrandFactoryProductDiamondBLL();
            diamond.SaveForm("d1", new BrandFactoryProductDiamondEntity { BrandId = "b1", CustomerId = "c1", FactoryId = "f1" });
            diamond.SaveForm("d2", new BrandFactoryProductDiamondEntity { BrandId = "b1", CustomerId = "c1", FactoryId = "f2" });
            diamond.SaveForm("d3", new BrandFactoryProductDiamondEntity { BrandId = "b2", CustomerId = "c1", FactoryId = "f1" });
            // The diamond list is filtered by brand then customer, so b1/c1 gives d1 and d2 and
            // leaves out d3.
            Assert.Equal(new[] { "d1", "d2" }, diamond.GetList("b1", "c1").Select(t => t.BrandFactoryProductDiamondId).OrderBy(t => t));
            // GetEntity takes the factory first and the brand second. f1/b2 finds d3, while f2/b2
            // matches no row and gives null.
            Assert.Equal("d3", diamond.GetEntity("f1", "b2").BrandFactoryProductDiamondId);
            Assert.Null(diamond.GetEntity("f2", "b2"));

            var ids = new BrandFactoryProductIdBLL();
            ids.SaveForm("p1", new BrandFactoryProductIdEntity { BrandId = "b1", FactoryId = "f1", ProductId = "pr1", Barcode = "001" });
            ids.SaveForm("p2", new BrandFactoryProductIdEntity { BrandId = "b1", FactoryId = "f2", ProductId = "pr2", Barcode = "002" });
            // The query keeps only b1/f1 and returns the stored ProductId as ProductMainId, paired
            // here with barcode 001.
            Assert.Equal(("001", "pr1"), ids.GetHaveBarcodes("b1", "f1").Select(t => (t.Barcode, t.ProductMainId)).Single());

            var fee = new BrandGoldFeeBLL();
            fee.SaveForm("g1", new BrandGoldFeeEntity { BrandId = "b1", FactoryId = "f1", GoldFee = 5m });
            fee.SaveForm("g2", new BrandGoldFeeEntity { BrandId = "b1", FactoryId = "f2", GoldFee = 6m });
            Assert.Equal(6m, fee.GetList("{\"FactoryId\":\"f2\"}").Single().GoldFee);
        }

        [Fact]
        public void ShippingAndEntries()
        {
            var express = new OrderExpressBLL();
            express.SaveForm("x1", new OrderExpressEntity { OrderId = "o1", ExpressNo = "SF1" });
            express.SaveForm("x2", new OrderExpressEntity { OrderId = "o2", ExpressNo = "SF2" });
            var entry = new OrderExpressEntryBLL();
            entry.SaveForm("", new OrderExpressEntryEntity { OrderExpressId = "x1", OrderEntryId = "e1" });
            entry.SaveForm("", new OrderExpressEntryEntity { OrderExpressId = "x1", OrderEntryId = "e2" });
            Assert.Equal("SF2", express.GetList("{\"OrderId\":\"o2\"}").Single().ExpressNo);
            Assert.Equal(2, entry.GetList("{\"OrderExpressId\":\"x1\"}").Count());
        }

        [Fact]
        public void SalesCounters()
        {
            var counter = new CounterBLL();
            counter.SaveForm("k1", new CounterEntity { FactoryId = "f1", CounterName = "A" });
            counter.SaveForm("k2", new CounterEntity { FactoryId = "f1", CounterName = "B" });
            // After removing k1, only counter B remains for f1.
            counter.RemoveForm("k1");
            Assert.Equal("B", counter.GetList("{\"FactoryId\":\"f1\"}").Single().CounterName);
        }

        [Fact]
        public void GoldTypesWithTheirTypeStonesAndImages()
        {
            var gold = new GoldTypeItemBLL();
            // "gold" is saved with ParentId "0" and is the parent of the two items that follow.
            gold.SaveForm("gold", new GoldTypeItemEntity { ParentId = "0", ItemName = "18K" });
            gold.SaveForm("rose", new GoldTypeItemEntity { ParentId = "gold", ItemName = "18K rose", SortCode = 2 });
            gold.SaveForm("white", new GoldTypeItemEntity { ParentId = "gold", ItemName = "18K white", SortCode = 1 });
            var items = gold.GetListAndGoldType(null).ToList();
            // Only the two child items come back, ordered by SortCode: white (1) before rose (2).
            Assert.Equal(new[] { "white", "rose" }, items.Select(t => t.GoldTypeItemId));
            // Each item carries its parent's ItemName, 18K, as GoldTypeName.
            Assert.All(items, t => Assert.Equal("18K", t.GoldTypeName));
            // The JSON filter on ItemName narrows the joined list to the rose item.
            Assert.Single(gold.GetListAndGoldType("{\"ItemName\":\"18K rose\"}"));

            var stone = new MainStoneBLL();
            stone.SaveForm("m1", new MainStoneEntity { StoneName = "ruby" });
            stone.SaveForm("m2", new MainStoneEntity { StoneName = "pearl" });
            Assert.Equal(2, stone.GetList(null).Count());
            var image = new ImageAlbumsBLL();
            image.SaveForm("i1", new ImageAlbumsEntity { ProductMainId = "p1", ImageUrl = "a.png" });
            image.SaveForm("i2", new ImageAlbumsEntity { ProductMainId = "p2", ImageUrl = "b.png" });
            Assert.Equal("b.png", image.GetList("{\"ProductMainId\":\"p2\"}").Single().ImageUrl);
        }

        [Fact]
        public void TagsByIdsAndAlbumsByProducts()
        {
            var tag = new TagBLL();
            tag.SaveForm("t1", new TagEntity { TagName = "style" });
            tag.SaveForm("t2", new TagEntity { TagName = "size" });
            tag.SaveForm("t3", new TagEntity { TagName = "use" });
            // GetList with a list of ids returns only those tags, so t2 is not included.
            Assert.Equal(new[] { "t1", "t3" }, tag.GetList(new List<string> { "t1", "t3" }).Select(t => t.TagId).OrderBy(t => t));
            var item = new TagItemBLL();
            item.SaveForm("i1", new TagItemEntity { TagId = "t1", ItemName = "classic" });
            item.SaveForm("i2", new TagItemEntity { TagId = "t1", ItemName = "modern" });
            Assert.Equal("modern", item.GetList(new List<string> { "i2" }).Single().ItemName);
            var albums = new TagAlbumsBLL();
            albums.SaveForm("a1", new TagAlbumsEntity { ProductMainId = "p1", TagId = "t1", TagItemId = "i1" });
            albums.SaveForm("a2", new TagAlbumsEntity { ProductMainId = "p2", TagId = "t1", TagItemId = "i2" });
            albums.SaveForm("a3", new TagAlbumsEntity { ProductMainId = "p3", TagId = "t1", TagItemId = "i2" });
            // The product ids are passed as one comma-separated string, and the albums for p1 and
            // p3 are expected while p2's is left out.
            Assert.Equal(new[] { "a1", "a3" }, albums.GetListByIds("p1,p3").Select(t => t.TagAlbumsId).OrderBy(t => t));
        }
    }
}
