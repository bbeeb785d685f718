/*
 * Tests customers kept as a parent tree, their contacts with password login, groups with
 * authorizations, addresses, rates, registration applications, open times and brands. The
 * customers and contacts fields are new for each test because xUnit builds a test-class instance
 * per test, and each test runs on the fresh database from DbTest. Tree seeds a four-node hierarchy
 * several tests start from, and Ids sorts extracted keys so assertions ignore query order. Some
 * tests force a save to fail and then check that none of its rows were written.
 */
using ObmeVex.Application.Busines.CustomerManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.ClientUser;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    public class CustomerTests : DbTest
    {
        private readonly CustomerBLL customers = new CustomerBLL();
        private readonly CustomerContactBLL contacts = new CustomerContactBLL();

        /// <summary>
        /// Projects each row to its key and sorts the keys, so lists compare equal regardless of
        /// the order a query returns.
        /// </summary>
        private static string[] Ids<T>(IEnumerable<T> list, Func<T, string> id) => list.Select(id).OrderBy(t => t).ToArray();

        /// <summary>
        /// A is saved with no ParentId and D with ParentId 0, and both later count as top-level; B
        /// sits under A and C under B.
        /// </summary>
        private void Tree()
        {
            customers.SaveForm("A", new CustomerEntity { FullName = "Alpha", EnCode = "a1" });
            customers.SaveForm("B", new CustomerEntity { ParentId = "A", FullName = "Beta" });
            customers.SaveForm("C", new CustomerEntity { ParentId = "B", FullName = "Gamma" });
            customers.SaveForm("D", new CustomerEntity { ParentId = "0", FullName = "Delta" });
        }

        [Fact]
        public void TreeSetsLayerAndClassListAndFindsSubtrees()
        {
            Tree();
            var c = customers.GetEntity("C");
            // C is three levels down, so Layer counts from 1 at the root and ClassList is the path
            // A, B, C ending at the node itself.
            Assert.Equal(3, c.Layer);
            Assert.Equal("A,B,C", c.ClassList);
            // Given the list A,B the result is B and C, without A.
            Assert.Equal(new[] { "B", "C" }, Ids(customers.GetManageList("A,B"), t => t.CustomerId));
            // GetTopEntity climbs from C through B to the root A.
            Assert.Equal("A", customers.GetTopEntity("C").CustomerId);
            // Both child B and grandchild C come back, so all descendants are returned, not only
            // direct children.
            Assert.Equal(new[] { "B", "C" }, Ids(customers.GetSonOfCustomer(new ReqClientReportEntity { CustomerId = "A" }), t => t.CustomerId));
            Assert.Equal(new[] { "A", "D" }, Ids(customers.GetTopCustomerList(), t => t.CustomerId));
            // With no filter the store list holds the non-top customers B and C.
            Assert.Equal(new[] { "B", "C" }, Ids(customers.GetStorePageList(new Pagination(), null), t => t.CustomerId));
            // Unlike GetSonOfCustomer, GetPageList for A returns only its direct child B.
            Assert.Equal(new[] { "B" }, Ids(customers.GetPageList(new Pagination(), new ReqClientGetListCustomerEntity { CustomerId = "A" }), t => t.CustomerId));
            Assert.Equal(new[] { "A", "D" }, Ids(customers.GetList(new ReqClientEditCustomerEntity { ParentId = "0" }), t => t.CustomerId));
            Assert.Equal(4, customers.GetList().Count());
            // A missing parent makes SaveForm throw a plain Exception with this exact message, and
            // E is not stored.
            var ex = Assert.Throws<Exception>(() => customers.SaveForm("E", new CustomerEntity { ParentId = "missing" }));
            Assert.Equal("当前企业ParentId不存在。", ex.Message);
            Assert.Null(customers.GetEntity("E"));
        }

        [Fact]
        public void CustomerFindersAndStateUpdates()
        {
            Tree();
            // The second argument is left out of the search: Beta belongs to B, so checking from C
            // finds it and checking from B does not.
            Assert.True(customers.ExistFullName("Beta", "C"));
            Assert.False(customers.ExistFullName("Beta", "B"));
            Assert.Equal("A", customers.GetEntityByEnCode("a1").CustomerId);
            // State and CheckMark change while Layer stays 2, so these updates leave B's tree
            // fields alone.
            customers.UpdateState("B", 2);
            customers.OpenCheckMark("B", 1);
            customers.UpdateRegUrl("B");
            var b = customers.GetEntity("B");
            Assert.Equal((2, 1, 2), (b.State, b.CheckMark, b.Layer));
            // UpdateRegUrl builds a registration URL containing the customer id.
            Assert.Contains("B", b.RegUrl);
        }

        [Fact]
        public void CustomerSaveWritesBrandsAndFirstContactWhoseWrongPasswordFails()
        {
            // This overload takes a comma list of brand ids, a user name and a password, writing
            // one brand row per item and a login contact for A.
            customers.SaveForm("A", new CustomerEntity(), "b1,b2", "shop", "pw");
            var brands = new CustomerBrandsBLL();
            Assert.Equal(new[] { "b1", "b2" }, Ids(brands.GetListById("A"), t => t.CustomerBrandId));
            Assert.Equal("A", contacts.UserLogin(new CustomerContactEntity { UserName = "shop", UserPassword = "pw" }).CustomerId);
            // A wrong password makes UserLogin return null rather than throw.
            Assert.Null(contacts.UserLogin(new CustomerContactEntity { UserName = "shop", UserPassword = "bad" }));
            // Saving A again replaces its brands and contact: only b3 remains in the whole table,
            // one contact exists, and the old credentials no longer log in.
            customers.SaveForm("A", new CustomerEntity(), "b3", "shop2", "pw2");
            Assert.Equal(new[] { "b3" }, Ids(brands.GetList(null), t => t.CustomerBrandId));
            Assert.Single(contacts.GetList((string)null));
            Assert.NotNull(contacts.UserLogin(new CustomerContactEntity { UserName = "shop2", UserPassword = "pw2" }));
            Assert.Null(contacts.UserLogin(new CustomerContactEntity { UserName = "shop", UserPassword = "pw" }));
        }

        [Fact]
        public void ContactsOfCallerStateAccountCheckAndManagedCustomers()
        {
            Tree();
            // With an empty key SaveForm generates and returns the new contact id.
            string u1 = contacts.SaveForm("", new CustomerContactEntity { CustomerId = "B", UserName = "u1", UserPassword = "p1" });
            contacts.SaveForm("u2", new CustomerContactEntity { CustomerId = "B", UserName = "u2" });
            contacts.SaveForm("u3", new CustomerContactEntity { CustomerId = "C", UserName = "u3" });
            // A WcfBaseEntity restricts the list to the caller's customer, so B's two contacts and
            // not C's u3.
            Assert.Equal(Ids(new[] { u1, "u2" }, t => t), Ids(contacts.GetList(new WcfBaseEntity { CustomerId = "B" }), t => t.CustomerContactId));
            var pagination = new Pagination { rows = 1, page = 1 };
            // Page size 1 yields one row while records counts both of B's contacts.
            Assert.Single(contacts.GetPageList(pagination, new ReqClientGetListUserEntity { CustomerId = "B" }));
            Assert.Equal(2, pagination.records);
            contacts.UpdateState("u2", 1);
            Assert.Equal(1, contacts.GetEntity("u2").State);
            var stored = contacts.GetEntity(u1);
            // The stored password is not the plain text.
            Assert.NotEqual("p1", stored.UserPassword);
            // Saving back the stored value keeps p1 working, so an unchanged stored password is
            // not encoded again; a new plain one, as p9 below, is stored so it logs in.
            contacts.SaveForm(u1, stored);
            Assert.NotNull(contacts.UserLogin(new CustomerContactEntity { UserName = "u1", UserPassword = "p1" }));
            stored.UserPassword = "p9";
            contacts.SaveForm(u1, stored);
            Assert.NotNull(contacts.UserLogin(new CustomerContactEntity { UserName = "u1", UserPassword = "p9" }));
            // UserCheck is true when another contact holds the name and false when the given id
            // owns it.
            Assert.True(contacts.UserCheck(new CustomerContactEntity { UserName = "u1" }));
            Assert.False(contacts.UserCheck(new CustomerContactEntity { CustomerContactId = u1, UserName = "u1" }));
            // Returns the ids of B and its subtree, here B and C.
            Assert.Equal(new[] { "B", "C" }, Ids(contacts.GetManageList("B"), t => t));
        }

        [Fact]
        public void GroupSavesWithAuthorizationsInOneTransaction()
        {
            var groups = new CustomerGroupBLL();
            var authorize = new CustomerAuthorizeBLL();
            // The Add rows carry no group id yet are found under g1 afterwards, so Save links them
            // to the group it writes.
            groups.Save("g1", new CustomerGroupEntity { CustomerId = "A", FullName = "vip" }, new Dictionary<OperationType, List<CustomerAuthorizeEntity>>
            {
                { OperationType.Add, new List<CustomerAuthorizeEntity> { new CustomerAuthorizeEntity(), new CustomerAuthorizeEntity() } },
            });
            groups.SaveForm("g2", new CustomerGroupEntity { CustomerId = "A", FullName = "new" });
            groups.SaveForm("g3", new CustomerGroupEntity { CustomerId = "B", FullName = "vip" });
            Assert.Equal(2, authorize.GetList("{\"CustomerGroupId\":\"g1\"}").Count());
            Assert.Equal(new[] { "g1", "g2" }, Ids(groups.GetPageList(new Pagination(), new ReqClientGetListCustomerGroupEntity { CustomerId = "A" }), t => t.CustomerGroupId));
            // GetList by FullName spans customers, finding vip under A and B.
            Assert.Equal(new[] { "g1", "g3" }, Ids(groups.GetList(new CustomerGroupEntity { FullName = "vip" }), t => t.CustomerGroupId));
            // True when another group of the same customer has the name; false when the only match
            // is the group itself or belongs to another customer.
            Assert.True(groups.CheckCustomerGroup(new CustomerGroupEntity { CustomerId = "A", FullName = "new" }));
            Assert.False(groups.CheckCustomerGroup(new CustomerGroupEntity { CustomerGroupId = "g2", CustomerId = "A", FullName = "new" }));
            Assert.False(groups.CheckCustomerGroup(new CustomerGroupEntity { CustomerId = "C", FullName = "new" }));

            // The Update entry names a row that does not exist, so Save throws; afterwards neither
            // g4 nor its Add row exists, leaving g1's two authorizations.
            Assert.ThrowsAny<Exception>(() => groups.Save("g4", new CustomerGroupEntity { CustomerId = "A" }, new Dictionary<OperationType, List<CustomerAuthorizeEntity>>
            {
                { OperationType.Add, new List<CustomerAuthorizeEntity> { new CustomerAuthorizeEntity() } },
                { OperationType.Update, new List<CustomerAuthorizeEntity> { new CustomerAuthorizeEntity { CustomerAuthorizeId = "missing", CustomerGroupId = "x" } } },
            }));
            Assert.Null(groups.GetEntity("g4"));
            Assert.Equal(2, authorize.GetList(null).Count());
        }

        [Fact]
        public void AddressesOfCallerAndRatesWrittenPerCustomer()
        {
            var addresses = new CustomerAddressBLL();
            addresses.SaveForm("a1", new CustomerAddressEntity { CustomerId = "A" });
            addresses.SaveForm("a2", new CustomerAddressEntity { CustomerId = "A" });
            addresses.SaveForm("b1", new CustomerAddressEntity { CustomerId = "B" });
            // The caller's customer id limits the list to A's two addresses.
            Assert.Equal(new[] { "a1", "a2" }, Ids(addresses.GetList(new ReqClientAddressEntity { CustomerId = "A" }), t => t.CustomerAddressId));

            var rates = new CustomerRateBLL();
            Func<string, decimal, CustomerRateEntity> rate = (id, r) => new CustomerRateEntity { CustomerId = id, Rate = r };
            // Rates are keyed by CustomerId: the second save updates A to 1.5 and adds C, giving
            // three rows, not four.
            rates.Save(new ReqClientEditListCustomerRateEntity { CustomerRateList = new List<CustomerRateEntity> { rate("A", 1.1m), rate("B", 1.2m) } });
            rates.Save(new ReqClientEditListCustomerRateEntity { CustomerRateList = new List<CustomerRateEntity> { rate("A", 1.5m), rate("C", 1.3m) } });
            Assert.Equal(3, rates.GetList((string)null).Count());
            Assert.Equal(new decimal?[] { 1.5m, 1.2m }, rates.GetList(new[] { "A", "B" }).OrderBy(t => t.CustomerId).Select(t => t.Rate));
        }

        [Fact]
        public void ApplicationsPageDuplicateCheckAndDailyCounts()
        {
            var tems = new CustomerTemBLL();
            // Each application gets mobile n+n, so t1 has 11 and t3 has 33.
            Action<string, string, DateTime> save = (customer, n, date) => tems.SaveForm("t" + n, new CustomerTemEntity { CustomerId = customer, FullName = "Shop" + n, Mobile = n + n, CreateDate = date });
            save("A", "1", new DateTime(2026, 1, 1, 9, 0, 0));
            save("A", "2", new DateTime(2026, 1, 1, 18, 0, 0));
            save("A", "3", new DateTime(2026, 1, 3, 23, 0, 0));
            save("A", "4", new DateTime(2026, 1, 4));
            save("B", "5", new DateTime(2026, 1, 2));
            Assert.Equal(4, tems.GetPageList(new Pagination(), new ReqClientGetListCustomerTemEntity { CustomerId = "A" }).Count());
            // A match on either name or mobile counts: Shop2 by name, 33 by t3's mobile, while a
            // row matching neither gives false.
            Assert.True(tems.ExistTemFullName("Shop2", "999"));
            Assert.True(tems.ExistTemFullName("Other", "33"));
            Assert.False(tems.ExistTemFullName("Other", "999"));
            tems.SaveForm("t6", new CustomerTemEntity { CustomerId = "B", FullName = "No mobile" });
            // t6 has no mobile, yet a null mobile with a new name gives false, so empty mobiles do
            // not match each other.
            Assert.False(tems.ExistTemFullName("Brand New", null));
            // Per-day counts for A: two on the first day and one late on the third, so the end day
            // counts in full; the fourth-day midnight row is outside, days without rows are absent
            // and B's row is ignored.
            var report = tems.GetRpRegisterCount(new ReqClientReportEntity { CustomerId = "A", StartTime = new DateTime(2026, 1, 1), EndTime = new DateTime(2026, 1, 3) });
            Assert.Equal(new[] { (new DateTime(2026, 1, 1), 2), (new DateTime(2026, 1, 3), 1) }, report.Select(t => (t.Date, t.Count)));
        }

        [Fact]
        public void ReplacingSavesLeaveNoOldRows()
        {
            var openTimes = new CustomerOpenTimeBLL();
            // SaveOpenTime replaces the rows of each customer in its list: the A-only save leaves
            // one A row, n1 under its given id, and keeps B's.
            openTimes.SaveOpenTime(new List<CustomerOpenTimeEntity> { new CustomerOpenTimeEntity { CustomerId = "A" }, new CustomerOpenTimeEntity { CustomerId = "A" }, new CustomerOpenTimeEntity { CustomerId = "B" } });
            openTimes.SaveOpenTime(new List<CustomerOpenTimeEntity> { new CustomerOpenTimeEntity { CustomerOpenTimeId = "n1", CustomerId = "A" } });
            Assert.Equal(new[] { "A", "B" }, Ids(openTimes.GetList(null), t => t.CustomerId));
            Assert.NotNull(openTimes.GetEntity("n1"));

            var brands = new CustomerBrandsBLL();
            // Brand rows are per customer: x is saved for A and B, and A's later save swaps x and
            // y for z while B's x remains, two rows in all.
            brands.SaveBrandsForm(new List<CustomerBrandsEntity> { new CustomerBrandsEntity { CustomerBrandId = "x" }, new CustomerBrandsEntity { CustomerBrandId = "y" } }, "A");
            brands.SaveBrandsForm(new List<CustomerBrandsEntity> { new CustomerBrandsEntity { CustomerBrandId = "x" } }, "B");
            brands.SaveBrandsForm(new List<CustomerBrandsEntity> { new CustomerBrandsEntity { CustomerBrandId = "z" } }, "A");
            Assert.Equal(new[] { "z" }, Ids(brands.GetListById("A"), t => t.CustomerBrandId));
            Assert.Equal(2, brands.GetList(null).Count());
        }

        [Fact]
        public void BrandSavesWithItsChannelsAndListsByBrandFields()
        {
            var brand = new CustomerBrandBLL();
            var channels = new CustomerBrandChannelBLL();
            brand.SaveBrands("k1", new CustomerBrandEntity { CustomerId = "A" }, new List<CustomerBrandChannelEntity> { new CustomerBrandChannelEntity(), new CustomerBrandChannelEntity() });
            brand.SaveBrands("k2", new CustomerBrandEntity { CustomerId = "B" }, new List<CustomerBrandChannelEntity> { new CustomerBrandChannelEntity() });
            // Saving k1 again with c1 and c2 replaces its two earlier channels, so the total is
            // three with k2's one.
            brand.SaveBrands("k1", new CustomerBrandEntity { CustomerId = "A" }, new List<CustomerBrandChannelEntity> { new CustomerBrandChannelEntity { CustomerBrandChannelId = "c1" }, new CustomerBrandChannelEntity { CustomerBrandChannelId = "c2" } });
            Assert.Equal(3, channels.GetList(null).Count());
            // The channels were saved without CustomerId, yet the A filter finds c1 and c2 through
            // brand k1.
            Assert.Equal(new[] { "c1", "c2" }, Ids(channels.GetBrandsList("{\"CustomerId\":\"A\"}"), t => t.CustomerBrandChannelId));
        }
    }
}
