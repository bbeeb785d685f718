/*
 * Tests factory contacts: a customer's contact with a factory holds a discount and owns channel,
 * gold-type and diamond rows keyed by the same customer and factory. Save takes the contact plus
 * one OperationType change set per child type and writes either all of them or none. Seed builds
 * three contacts over two customers so tests can check that quotes, deletes and discount alignment
 * reach only the intended customer and factory. Brand-factory contacts follow the same
 * contact-with-child-lists pattern through SaveBrandFactoryBase.
 */
using ObmeVex.Application.Busines.CustomerManage;
using ObmeVex.Application.Busines.FactoryManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Brand-factory contacts, customer-factory contacts and quotes, factory product settings per customer.
    /// </summary>
    public class FactoryContactTests : DbTest
    {
        /// <summary>
        /// Fresh for every test, since xUnit creates a new instance per test.
        /// </summary>
        private readonly FactoryContactBLL contacts = new FactoryContactBLL();
        private readonly FactoryProductChannelBLL channels = new FactoryProductChannelBLL();
        private readonly FactoryProductGoldTypeItemBLL golds = new FactoryProductGoldTypeItemBLL();
        private readonly FactoryProductDiamondBLL diamonds = new FactoryProductDiamondBLL();

        /// <summary>
        /// A new Pagination per call, sorted by FactoryId ascending so row order is predictable;
        /// paged reads write records into it, so instances are not shared.
        /// </summary>
        private static Pagination Page() => new Pagination { rows = 10, page = 1, sidx = "FactoryId", sord = "asc" };

        /// <summary>
        /// Wraps rows as the Add-only change set Save takes for each child list.
        /// </summary>
        private static Dictionary<OperationType, List<TRow>> Add<TRow>(params TRow[] rows) => new Dictionary<OperationType, List<TRow>> { { OperationType.Add, rows.ToList() } };

        /// <summary>
        /// Contacts A/f1 (Gold Works, 0.9), A/f2 (Silver Co, 0.8), B/f1 (Gold Works, 0.7); channel rows A/f1, A/f2, B/f1 at 0.5.
        /// </summary>
        private void Seed()
        {
            // This name, ring, is what c1's row later shows as ChannelName.
            new ProductChannelBLL().SaveForm("ch1", new ProductChannelEntity { ChannelName = "ring" });
            // With an empty key Save keeps the entity's own FactoryContactId, so this contact is
            // c1; its channel and gold discounts differ from the contact's 0.9, which
            // DifferenceUpdate later aligns.
            contacts.Save("", new FactoryContactEntity { FactoryContactId = "c1", CustomerId = "A", FactoryId = "f1", FactoryCode = "01", FactoryName = "Gold Works", Discount = 0.9m },
                Add(new FactoryProductChannelEntity { FactoryProductChannelId = "p1", CustomerId = "A", FactoryId = "f1", ChannelId = "ch1", Discount = 0.5m }),
                Add(new FactoryProductGoldTypeItemEntity { FactoryProductGoldTypeItemId = "g1", CustomerId = "A", FactoryId = "f1" }),
                Add(new FactoryProductDiamondEntity { FactoryProductDiamondId = "d1", CustomerId = "A", FactoryId = "f1", Discount = 0.9m }));
            // Null gold and diamond change sets are accepted.
            contacts.Save("c2", new FactoryContactEntity { CustomerId = "A", FactoryId = "f2", FactoryCode = "02", FactoryName = "Silver Co", Discount = 0.8m },
                Add(new FactoryProductChannelEntity { FactoryProductChannelId = "p2", CustomerId = "A", FactoryId = "f2", Discount = 0.5m }), null, null);
            contacts.Save("c3", new FactoryContactEntity { CustomerId = "B", FactoryId = "f1", FactoryCode = "01", FactoryName = "Gold Works", Discount = 0.7m },
                Add(new FactoryProductChannelEntity { FactoryProductChannelId = "p3", CustomerId = "B", FactoryId = "f1", Discount = 0.5m }), null, null);
        }

        [Fact]
        public void BrandFactoryContactSavesItsListsAndPagesWithNames()
        {
            // Only b1 gets a brand row and only f1 a manufacturer row, so joined names are missing
            // for b2.
            new CustomerBrandBLL().SaveForm("b1", new CustomerBrandEntity { BrandName = "Alpha" });
            new ManufacturersBLL().SaveForm("f1", new ManufacturersEntity { FullName = "Gold Works" });
            var bll = new BrandFactoryContactBLL();
            var channelList = new BrandFactoryProductChannelBLL();
            // Child rows are given without BrandId or FactoryId yet are later found under b1 and
            // f1, so the save fills them from the contact.
            bll.SaveBrandFactoryBase(new ListBrandFactoryBase
            {
                BrandFactoryContact = new BrandFactoryContactEntity { BrandId = "b1", FactoryId = "f1" },
                ChannelList = new List<BrandFactoryProductChannelEntity> { new BrandFactoryProductChannelEntity(), new BrandFactoryProductChannelEntity() },
                ProductIdList = new List<BrandFactoryProductIdEntity> { new BrandFactoryProductIdEntity() },
            }, "k1");
            bll.SaveBrandFactoryBase(new ListBrandFactoryBase
            {
                BrandFactoryContact = new BrandFactoryContactEntity { BrandId = "b2", FactoryId = "f1" },
                ChannelList = new List<BrandFactoryProductChannelEntity> { new BrandFactoryProductChannelEntity() },
            }, "k2");

            // Sorting by BrandId descending puts b2's contact k2 before k1.
            var pagination = new Pagination { rows = 10, page = 1, sidx = "BrandId", sord = "desc" };
            var rows = bll.GetPageListBrandAndFactory(pagination, null).ToList();
            Assert.Equal(new[] { "k2", "k1" }, rows.Select(t => t.BrandFactoryContactId));
            Assert.Equal(2, pagination.records);
            // b2 has no brand row, so its BrandName is null, while both rows get the factory name
            // through f1.
            Assert.Equal(new[] { null, "Alpha" }, rows.Select(t => t.BrandName));
            Assert.All(rows, t => Assert.Equal("Gold Works", t.FactoryName));
            Assert.Equal("k1", bll.GetPageListBrandAndFactory(Page(), "{\"BrandName\":\"Alpha\"}").Single().BrandFactoryContactId);
            Assert.Equal(2, channelList.GetList("{\"BrandId\":\"b1\"}").Count(t => t.FactoryId == "f1"));
            Assert.Equal("b1", new BrandFactoryProductIdBLL().GetList(null).Single().BrandId);

            // saving again replaces this contact's rows and leaves the other contact's
            bll.SaveBrandFactoryBase(new ListBrandFactoryBase
            {
                BrandFactoryContact = new BrandFactoryContactEntity(),
                ChannelList = new List<BrandFactoryProductChannelEntity> { new BrandFactoryProductChannelEntity { BrandFactoryProductChannelId = "x" } },
            }, "k1");
            // The resaved contact carries no BrandId, yet x is found under b1 and b1's two earlier
            // channels are gone.
            Assert.Equal(new[] { "x" }, channelList.GetList("{\"BrandId\":\"b1\"}").Select(t => t.BrandFactoryProductChannelId));
            Assert.Single(channelList.GetList("{\"BrandId\":\"b2\"}"));
            // No ProductIdList was given, and k1's product-id row survives.
            Assert.Single(new BrandFactoryProductIdBLL().GetList(null));
        }

        [Fact]
        public void ContactPageListsFilterByCustomerNameAndOpenCustomers()
        {
            Seed();
            // Gold is a partial match on FactoryName; c3 also has Gold Works but belongs to B.
            Assert.Equal(new[] { "c1" }, contacts.GetPageList(Page(), new ReqClientGetListFactoryProductEntity { CustomerId = "A", FactoryName = "Gold" }).Select(t => t.FactoryContactId));
            var pagination = Page();
            // This request type lists every contact of A and sets records to 2.
            Assert.Equal(new[] { "c1", "c2" }, contacts.GetPageList(pagination, new ReqFactoryCustomerQuoteEntity { CustomerId = "A" }).Select(t => t.FactoryContactId));
            Assert.Equal(2, pagination.records);
            Assert.Equal(new[] { "c3" }, contacts.GetListByCustomerId("B").Select(t => t.FactoryContactId));
            Assert.Equal(new[] { "f1", "f2" }, contacts.GetPageListFactory(Page(), new ReqClientGetListFactoryProductEntity { CustomerId = "A" }, "B,C").Select(t => t.FactoryId));
            // Customer C has no contact of its own, yet the single row returned is B's c3.
            Assert.Equal(new[] { "c3" }, contacts.GetPageListFactory(Page(), new ReqClientGetListFactoryProductEntity { CustomerId = "C" }, "B").Select(t => t.FactoryContactId));

            var rows = contacts.GetFactoryContactPageList(Page(), "{\"CustomerId\":\"A\"}").ToList();
            Assert.Equal(new[] { "f1", "f2" }, rows.Select(t => t.FactoryId));
            // f1's channel row points to ch1 and reads ring; f2's has no ChannelId and reads null.
            Assert.Equal(new[] { "ring", null }, rows.Select(t => t.ChannelName));
            Assert.Equal("Gold Works", rows[0].FactoryName);
        }

        [Fact]
        public void QuotesSaveOneContactOrAllOfACustomer()
        {
            Seed();
            // The contact is found by customer and factory: for A and f2 the discount of c2
            // changes and its name stays.
            contacts.SaveQuote(new ReqFactoryCustomerQuoteDiscountEntity { CustomerId = "A", FactoryId = "f2", Discount = 0.6m });
            // C has no contact with f1 and afterwards has exactly one at 0.95, so SaveQuote
            // creates a missing contact.
            contacts.SaveQuote(new ReqFactoryCustomerQuoteDiscountEntity { CustomerId = "C", FactoryId = "f1", Discount = 0.95m });
            Assert.Equal(0.6m, contacts.GetEntity("c2").Discount);
            Assert.Equal("Silver Co", contacts.GetEntity("c2").FactoryName);
            Assert.Equal(0.95m, contacts.GetListByCustomerId("C").Single().Discount);

            // Every contact of A becomes 0.85 while B's c3 stays 0.7.
            contacts.BatchSaveQuote(new FactoryContactEntity { CustomerId = "A", Discount = 0.85m });
            Assert.All(contacts.GetListByCustomerId("A"), t => Assert.Equal(0.85m, t.Discount));
            Assert.Equal(0.7m, contacts.GetEntity("c3").Discount);
        }

        [Fact]
        public void SaveWithAFailingChildRowWritesNothing()
        {
            // The gold Update names a missing row, so Save throws, and neither contact k nor the
            // Add-listed channel p1 exists afterwards.
            Assert.ThrowsAny<Exception>(() => contacts.Save("k", new FactoryContactEntity { CustomerId = "A", FactoryId = "f1" },
                Add(new FactoryProductChannelEntity { FactoryProductChannelId = "p1", CustomerId = "A", FactoryId = "f1" }),
                new Dictionary<OperationType, List<FactoryProductGoldTypeItemEntity>> { { OperationType.Update, new List<FactoryProductGoldTypeItemEntity> { new FactoryProductGoldTypeItemEntity { FactoryProductGoldTypeItemId = "missing", Discount = 1m } } } },
                null));
            Assert.Null(contacts.GetEntity("k"));
            Assert.Empty(channels.GetListChannel(null));
        }

        [Fact]
        public void RemoveDeletesTheContactWithItsChildRowsOnly()
        {
            Seed();
            // Category, main and tag rows for A and f1 are added so the delete is checked against
            // every child table.
            new FactoryProductCategoryBLL().SaveForm("cat", new FactoryProductCategoryEntity { CustomerId = "A", FactoryId = "f1" });
            new FactoryProductMainBLL().SaveForm("main", new FactoryProductMainEntity { CustomerId = "A", FactoryId = "f1" });
            new FactoryProductTagBLL().SaveForm("tag", new FactoryProductTagEntity { CustomerId = "A", FactoryId = "f1" });
            // All rows for A and f1 go while p2, A with f2, and p3, B with f1, stay, so the delete
            // matches customer and factory together.
            contacts.Remove("c1");
            Assert.Null(contacts.GetEntity("c1"));
            Assert.Equal(new[] { "p2", "p3" }, channels.GetListChannel(null).Select(t => t.FactoryProductChannelId).OrderBy(t => t));
            Assert.Empty(golds.GetListGoldTypeItem(null));
            Assert.Empty(diamonds.GetList(null));
            Assert.Empty(new FactoryProductCategoryBLL().GetList(null));
            Assert.Empty(new FactoryProductMainBLL().GetPageList(Page(), null));
            Assert.Empty(new FactoryProductTagBLL().GetList(null));
            Assert.Equal(2, contacts.GetList(null).Count());
        }

        [Fact]
        public void DifferenceUpdateAlignsDifferingChildQuotesOfTheGivenIds()
        {
            Seed();
            // Child discounts of A and f1 take the contact's 0.9: p1 moves from 0.5, g1 from unset
            // and d1 already matches, while other pairs keep 0.5.
            contacts.DifferenceUpdate("A", "f1");
            Assert.Equal(0.9m, channels.GetEntity("p1").Discount);
            Assert.Equal(0.9m, golds.GetEntity("g1").Discount);
            Assert.Equal(0.9m, diamonds.GetEntity("d1").Discount);
            Assert.Equal(0.5m, channels.GetEntity("p2").Discount);
            Assert.Equal(0.5m, channels.GetEntity("p3").Discount);

            // With no factory the call covers all of A's contacts, so p2 takes c2's 0.8 while B's
            // p3 is untouched.
            contacts.DifferenceUpdate("A");
            Assert.Equal(0.8m, channels.GetEntity("p2").Discount);
            Assert.Equal(0.5m, channels.GetEntity("p3").Discount);

            // With an empty customer it covers f1 for every customer: p3 takes c3's 0.7 and p1
            // keeps c1's 0.9.
            contacts.DifferenceUpdate("", "f1");
            Assert.Equal(0.7m, channels.GetEntity("p3").Discount);
            Assert.Equal(0.9m, channels.GetEntity("p1").Discount);
        }

        [Fact]
        public void CheckExsitFindsTheCodeInOtherRowsOfTheCustomerOnly()
        {
            Seed();
            // A contact does not clash with its own code 01.
            Assert.False(contacts.CheckExsit(contacts.GetEntity("c1")));
            // A new row with 01 under A clashes with c1, as does c2 given 01; customer C has no
            // contact using 01.
            Assert.True(contacts.CheckExsit(new FactoryContactEntity { CustomerId = "A", FactoryCode = "01" }));
            Assert.True(contacts.CheckExsit(new FactoryContactEntity { FactoryContactId = "c2", CustomerId = "A", FactoryCode = "01" }));
            Assert.False(contacts.CheckExsit(new FactoryContactEntity { CustomerId = "C", FactoryCode = "01" }));
        }

        [Fact]
        public void ProductSettingsGetListKeepsTheCustomerAndFactory()
        {
            Seed();
            diamonds.SaveForm("d2", new FactoryProductDiamondEntity { CustomerId = "A", FactoryId = "f2" });
            var tags = new FactoryProductTagBLL();
            tags.SaveForm("t1", new FactoryProductTagEntity { CustomerId = "A", FactoryId = "f1" });
            tags.SaveForm("t2", new FactoryProductTagEntity { CustomerId = "A", FactoryId = "f1" });
            tags.SaveForm("t3", new FactoryProductTagEntity { CustomerId = "A", FactoryId = "f2" });
            tags.SaveForm("t4", new FactoryProductTagEntity { CustomerId = "B", FactoryId = "f1" });
            // Tag GetList matches both customer and factory, and a null factory returns nothing.
            Assert.Equal(new[] { "t1", "t2" }, tags.GetList("A", "f1").Select(t => t.FactoryProductTagId).OrderBy(t => t));
            Assert.Empty(tags.GetList("A", null));
            Assert.Equal(new[] { "p1" }, channels.GetList("A", "f1").Select(t => t.FactoryProductChannelId));
            Assert.Equal(new[] { "p1", "p2" }, channels.GetList("A").Select(t => t.FactoryProductChannelId).OrderBy(t => t));
            // Diamond GetList with a null factory instead returns both of A's rows, across f1 and
            // f2.
            Assert.Equal(new[] { "d1", "d2" }, diamonds.GetList("A", null).Select(t => t.FactoryProductDiamondId).OrderBy(t => t));
            // B's contact was seeded without gold rows.
            Assert.Empty(golds.GetList("B"));
            // The JSON filter on FactoryId alone returns p2, the only channel row for f2.
            Assert.Equal(new[] { "p2" }, channels.GetListChannel("{\"FactoryId\":\"f2\"}").Select(t => t.FactoryProductChannelId));
        }
    }
}
