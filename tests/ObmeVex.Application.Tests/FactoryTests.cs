/*
 * Exercises the factory-side business classes against the database that DbTest provides. Each test
 * seeds rows through the classes' own SaveForm, Add or Save calls, or through a direct Repository
 * insert. It then checks what the list, count, login and grouping queries return. The topics are
 * review lists, state toggles, order parameters and their product links, purchase headers with
 * their lines, batch base-data saves, user contacts and quick-login groups. Every expected value
 * follows from the rows seeded in that same test.
 */
using ObmeVex.Application.Busines.FactoryManage;
using ObmeVex.Application.Busines.ProductManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Factory side: manufacturers, order parameters, purchases, base data, users and quick login.
    /// </summary>
    public class FactoryTests : DbTest
    {
        private readonly ManufacturersBLL factories = new ManufacturersBLL();

        [Fact]
        public void ManufacturersCountGoodsAndListRowsWaitingForReview()
        {
            factories.SaveForm("f1", new ManufacturersEntity { FullName = "A", State = 0 });
            factories.SaveForm("f2", new ManufacturersEntity { FullName = "B", State = 1 });
            new Repository().Insert(new List<ProductMainEntity>
            {
                new ProductMainEntity { ProductMainId = "p1", FactoryId = "f1", ExamineState = 0 },
                new ProductMainEntity { ProductMainId = "p2", FactoryId = "f1", ExamineState = 1 },
                new ProductMainEntity { ProductMainId = "p3", FactoryId = "f2", ExamineState = 0 },
            });
            new Repository().Insert(new List<CategoryEntity> { new CategoryEntity { CategoryId = "c1", ExamineState = 0 }, new CategoryEntity { CategoryId = "c2", ExamineState = 1 } });
            new GoldTypeItemBLL().SaveForm("g1", new GoldTypeItemEntity { ExamineState = 1 });
            new GoldTypeItemBLL().SaveForm("g2", new GoldTypeItemEntity { ExamineState = 0 });

            var sta = factories.GetStaGoods(new Pagination { sidx = "FullName" }, null).ToList();
            // GoodsCount counts every product of a factory, and ExamineCount counts only those
            // with ExamineState 0. So f1 gives (2, 1) from p1 and p2, and f2 gives (1, 1) from p3.
            // The result is sorted by FullName, so A comes before B.
            Assert.Equal(new[] { ("f1", 2, 1), ("f2", 1, 1) }, sta.Select(t => (t.ManufacturersId, t.GoodsCount, t.ExamineCount)));
            // The second argument is a JSON filter string. Filtering on ManufacturersId narrows
            // the result to the single row for f1.
            Assert.Equal("A", factories.GetStaGoods(new Pagination(), "{\"ManufacturersId\":\"f1\"}").Single().FullName);
            var goods = factories.GetExamineGoods(new Pagination { sidx = "ProductMainId" }, null);
            // Only products still at ExamineState 0 are listed, each carrying the FullName of its
            // factory. p2 is left out because its ExamineState is 1.
            Assert.Equal(new[] { ("p1", "A"), ("p3", "B") }, goods.Select(t => (t.ProductMainId, t.FullName)));
            Assert.Equal("p3", factories.GetExamineGoods(new Pagination(), "{\"FactoryId\":\"f2\"}").Single().ProductMainId);
            // The gold-type, category and factory review lists each return only the rows still at
            // state 0. That is g2, c1 and f1.
            Assert.Equal("g2", factories.GetExamineGoldType().Single().GoldTypeItemId);
            Assert.Equal("c1", factories.GetExamineCategory().Single().CategoryId);
            Assert.Equal("f1", factories.GetExamineFactory().Single().ManufacturersId);
        }

        [Fact]
        public void UpdateStateAndOpenOrCloseFactoryChangeTheLists()
        {
            factories.SaveForm("f1", new ManufacturersEntity { FullName = "A", State = 0, OpenState = 1 });
            factories.SaveForm("f2", new ManufacturersEntity { FullName = "B", State = 0, OpenState = 1 });
            // Setting f1's State to 1 takes it off the review list, which leaves only f2.
            factories.UpdateState("f1", 1);
            Assert.Equal("f2", factories.GetExamineFactory().Single().ManufacturersId);
            // OpenOrCloseFactory writes OpenState. After f2 is closed, a GetList filter on
            // OpenState 0 finds f2 alone.
            factories.OpenOrCloseFactory("f2", 0);
            Assert.Equal("f2", factories.GetList("{\"OpenState\":0}").Single().ManufacturersId);
            Assert.Equal("A", factories.GetEntity("f1").FullName);

            var parameters = new OrderParametersBLL();
            parameters.SaveForm("o1", new OrderParametersEntity { FactoryId = "f1", ChannelId = "ch", CategoryId = "c" });
            parameters.SaveForm("o2", new OrderParametersEntity { FactoryId = "f1", ChannelId = "ch", CategoryId = "c", State = 1 });
            // After o1 is set to state 0, the three-key GetList (factory, channel, category)
            // returns only o2. The single-key GetList still returns both rows, so only the
            // three-key form filters on state.
            parameters.UpdateState("o1", 0);
            Assert.Equal("o2", parameters.GetList("f1", "ch", "c").Single().OrderParametersId);
            Assert.Equal(2, parameters.GetList("f1").Count());

            var users = new UserContactBLL();
            users.SaveForm("u1", new UserContactEntity { FactoryId = "f1", UserName = "a", State = 1 });
            users.SaveForm("u2", new UserContactEntity { FactoryId = "f1", UserName = "b", State = 1 });
            // u2 is moved to state 2, so a filter on FactoryId f1 and State 1 leaves only u1.
            users.UpdateState("u2", 2);
            Assert.Equal("u1", users.GetList(new UserContactEntity { FactoryId = "f1", State = 1 }).Single().UserContactId);
        }

        [Fact]
        public void OrderParametersListByFactoryAndEntriesByProduct()
        {
            var parameters = new OrderParametersBLL();
            parameters.SaveForm("o1", new OrderParametersEntity { FactoryId = "f1", ChannelId = "ch", CategoryId = "c" });
            parameters.SaveForm("o2", new OrderParametersEntity { FactoryId = "f1", ChannelId = "ch", CategoryId = "d" });
            parameters.SaveForm("o3", new OrderParametersEntity { FactoryId = "f2", ChannelId = "ch", CategoryId = "c" });
            // The result is sorted here because GetList by factory gives no order that the test
            // relies on.
            Assert.Equal(new[] { "o1", "o2" }, parameters.GetList("f1").Select(t => t.OrderParametersId).OrderBy(t => t));
            Assert.Equal("o3", parameters.GetList("f2", "ch", "c").Single().OrderParametersId);
            // Pagination is filled in as a side effect. Two rows match CategoryId c (o1 and o3),
            // so one row is returned for page 1 and records is set to the full count of 2.
            var pagination = new Pagination { rows = 1, page = 1 };
            Assert.Single(parameters.GetPageList(pagination, "{\"CategoryId\":\"c\"}"));
            Assert.Equal(2, pagination.records);

            var entries = new OrderParametersEntryBLL();
            entries.Save(new List<OrderParametersEntry> { new OrderParametersEntry { ProductId = "p1", OrderParametersId = "o1" }, new OrderParametersEntry { ProductId = "p2", OrderParametersId = "o2" } });
            // A second Save for p1 replaces its link instead of adding one.
            // GetEntityByProductId("p1") then returns o3, and the table still holds two rows, one
            // per product.
            entries.Save(new List<OrderParametersEntry> { new OrderParametersEntry { ProductId = "p1", OrderParametersId = "o3" } });
            Assert.Equal("o3", entries.GetEntityByProductId("p1").OrderParametersId);
            Assert.Equal("o2", entries.GetEntityByProductId("p2").OrderParametersId);
            Assert.Equal(2, entries.GetList(null).Count());
        }

        [Fact]
        public void PurchaseListsBySideAndEditReplacesTheLines()
        {
            var purchases = new OrderPurchaseBLL();
            var lines = new OrderPurchaseEntryBLL();
            // Add writes the header together with its lines. The two blank lines are tied to
            // purchase "a", as the line count below shows.
            purchases.Add(new FactoryOrderPurchaseEntity { FactoryOrderPurchaseId = "a", FactoryId = "f1", CustomerId = "c1", State = 1 },
                new List<OrderPurchaseEntryEntity> { new OrderPurchaseEntryEntity(), new OrderPurchaseEntryEntity() });
            purchases.Add(new FactoryOrderPurchaseEntity { FactoryOrderPurchaseId = "b", FactoryId = "f1", CustomerId = "c2", State = 2 }, new List<OrderPurchaseEntryEntity>());
            purchases.Add(new FactoryOrderPurchaseEntity { FactoryOrderPurchaseId = "c", FactoryId = "f2", CustomerId = "c1", State = 1 }, new List<OrderPurchaseEntryEntity>());
            Assert.Equal(2, lines.GetList("{\"FactoryOrderPurchaseId\":\"a\"}").Count());
            // CreateDate is left unset on the input entity, so Add must fill it in.
            Assert.NotNull(purchases.GetEntity("a").CreateDate);

            // The mark argument picks which side the request is read from. The results are sorted
            // by id so they can be compared.
            Func<ReqFactoryGetOrderPurchaseList, int, IEnumerable<string>> ids = (req, mark) => purchases.GetPageList(new Pagination { sidx = "FactoryOrderPurchaseId" }, req, mark).Select(t => t.FactoryOrderPurchaseId);
            // With mark 1 only FactoryId applies: a and b belong to f1, and CustomerId c1 is
            // ignored, since b belongs to c2.
            Assert.Equal(new[] { "a", "b" }, ids(new ReqFactoryGetOrderPurchaseList { FactoryId = "f1", CustomerId = "c1" }, 1));
            // With mark 2 only CustomerId applies: a and c belong to c1, even though c belongs to
            // f2.
            Assert.Equal(new[] { "a", "c" }, ids(new ReqFactoryGetOrderPurchaseList { FactoryId = "f1", CustomerId = "c1" }, 2));
            Assert.Equal(new[] { "b" }, ids(new ReqFactoryGetOrderPurchaseList { FactoryId = "f1", State = 2 }, 1));

            // Edit replaces all lines of "a" with the single line "n". It updates State to 3 but
            // keeps FactoryId f1, which the input leaves unset. The total line count of one shows
            // that the two old lines were deleted.
            purchases.Edit(new FactoryOrderPurchaseEntity { FactoryOrderPurchaseId = "a", State = 3 }, new List<OrderPurchaseEntryEntity> { new OrderPurchaseEntryEntity { OrderPurchaseEntryId = "n" } });
            Assert.Equal("n", lines.GetList("{\"FactoryOrderPurchaseId\":\"a\"}").Single().OrderPurchaseEntryId);
            Assert.Equal((3, "f1"), (purchases.GetEntity("a").State, purchases.GetEntity("a").FactoryId));
            Assert.Single(lines.GetList(null));
        }

        [Fact]
        public void BaseDataSavesByOperationAndMalformedLinesWriteNothing()
        {
            var items = new ProductTagItemBLL();
            items.SaveForm("i1", new ProductTagItemEntity { ProductTagId = "t", TagItemName = "x" });
            items.SaveForm("i2", new ProductTagItemEntity { ProductTagId = "t", TagItemName = "y" });
            // The dictionary keys say what to do with each list in one call. This one adds i3,
            // renames i1 to z and deletes i2.
            items.Save(new Dictionary<OperationType, List<ProductTagItemEntity>>
            {
                { OperationType.Add, new List<ProductTagItemEntity> { new ProductTagItemEntity { ProductTagItemId = "i3", ProductTagId = "t" } } },
                { OperationType.Update, new List<ProductTagItemEntity> { new ProductTagItemEntity { ProductTagItemId = "i1", TagItemName = "z" } } },
                { OperationType.Delete, new List<ProductTagItemEntity> { new ProductTagItemEntity { ProductTagItemId = "i2" } } },
            });
            Assert.Equal(new[] { "i1", "i3" }, items.GetList("{\"ProductTagId\":\"t\"}").Select(t => t.ProductTagItemId).OrderBy(t => t));
            Assert.Equal("z", items.GetEntity("i1").TagItemName);

            var stones = new ProductMainStoneBLL();
            // The input is a JSON array. The second object has no ProductMainStoneId, yet both
            // objects are stored.
            stones.SaveLines("[{\"ProductMainStoneId\":\"s1\",\"FactoryId\":\"f1\"},{\"FactoryId\":\"f1\",\"MainStoneName\":\"ruby\"}]");
            Assert.Equal(2, stones.GetList("{\"FactoryId\":\"f1\"}").Count());
            // The JSON is cut off partway, so parsing throws. s2 must not be stored and the count
            // must stay at 2, meaning a failed parse writes no row at all.
            Assert.ThrowsAny<Exception>(() => stones.SaveLines("[{\"ProductMainStoneId\":\"s2\"},{\"MainStoneName\":"));
            Assert.Null(stones.GetEntity("s2"));
            Assert.Equal(2, stones.GetList(null).Count());
        }

        [Fact]
        public void UserContactsFilterLoginAndCheck()
        {
            var users = new UserContactBLL();
            users.SaveForm("u1", new UserContactEntity { FactoryId = "f1", UserName = "a", UserPassword = "pa", State = 1 });
            users.SaveForm("u2", new UserContactEntity { FactoryId = "f1", UserName = "b", UserPassword = "pb", State = 1 });
            users.SaveForm("u3", new UserContactEntity { FactoryId = "f2", UserName = "c", UserPassword = "pc", State = 1 });
            // The stored password must differ from the plain text that was passed in.
            Assert.NotEqual("pa", users.GetEntity("u1").UserPassword);
            // Page 2 with one row per page, sorted by UserName, within factory f1 (a, b) yields b,
            // which is u2. records is set to the full count of 2.
            var pagination = new Pagination { rows = 1, page = 2, sidx = "UserName" };
            Assert.Equal("u2", users.GetPageList(pagination, new UserContactEntity { FactoryId = "f1" }).Single().UserContactId);
            Assert.Equal(2, pagination.records);
            Assert.Equal(new[] { "a", "c" }, users.GetListFast(new[] { "u1", "u3" }).Select(t => t.UserName).OrderBy(t => t));

            // Saving the entity just loaded, including its stored password field, still lets the
            // plain password "pb" log in. State 0 does not block the login either.
            var loaded = users.GetEntity("u2");
            loaded.State = 0;
            users.SaveForm("u2", loaded);
            Assert.Equal("u2", users.UserLogin(new UserContactEntity { UserName = "b", UserPassword = "pb" }).UserContactId);
            // A wrong password or an unknown user name gives null, not an exception.
            Assert.Null(users.UserLogin(new UserContactEntity { UserName = "b", UserPassword = "pa" }));
            Assert.Null(users.UserLogin(new UserContactEntity { UserName = "x", UserPassword = "pb" }));
            // The three cases show that UserCheck is true only when a row other than the given
            // UserContactId already holds the name. "a" with no id is true, "a" with its own id u1
            // is false, and the unused name "d" is false.
            Assert.True(users.UserCheck(new UserContactEntity { UserName = "a" }));
            Assert.False(users.UserCheck(new UserContactEntity { UserContactId = "u1", UserName = "a" }));
            Assert.False(users.UserCheck(new UserContactEntity { UserName = "d" }));
        }

        [Fact]
        public void FastLoginGroupsGiveThePlainPasswords()
        {
            var users = new UserContactBLL();
            users.SaveForm("u1", new UserContactEntity { UserName = "a", UserPassword = "pa" });
            users.SaveForm("u2", new UserContactEntity { UserName = "b", UserPassword = "pb" });
            users.SaveForm("u3", new UserContactEntity { UserName = "c", UserPassword = "pc" });
            var fast = new UserFastLoginBLL();
            // ValidateUserName is true while no group has the name, and turns false once group "g"
            // is saved.
            Assert.True(fast.ValidateUserName("g"));
            // The empty first argument makes a new group. The second argument is a comma-separated
            // list of user ids, and the third is the group name.
            fast.SaveForm("", "u1,u2", "g");
            fast.SaveForm("", "u3", "h");
            Assert.False(fast.ValidateUserName("g"));

            // GetList returns every member of the caller's group with the plain password restored,
            // not the stored form. Secretkey is left null. Logging in with a returned pair works.
            var list = fast.GetList(new WcfBaseEntity { UserId = "u1" }).OrderBy(t => t.UserName).ToList();
            Assert.Equal(new[] { ("a", "pa"), ("b", "pb") }, list.Select(t => (t.UserName, t.UserPassword)));
            Assert.All(list, t => Assert.Null(t.Secretkey));
            Assert.Equal("u2", users.UserLogin(new UserContactEntity { UserName = list[1].UserName, UserPassword = list[1].UserPassword }).UserContactId);
            // UserIds comes back as a comma-separated string with no fixed order, so the ids are
            // split and sorted before comparing.
            Assert.Equal(new[] { "g:u1,u2", "h:u3" }, fast.GetGroupList(null).Select(t => t.UserName + ":" + string.Join(",", t.UserIds.Split(',').Order())).Order());
            Assert.Equal(new[] { "a", "b" }, fast.GetContactListJson("g").Select(t => t.UserName).OrderBy(t => t));

            // Passing "g" as the first argument edits that group: it is renamed to "k" and its
            // members become u2 and u3. The name "g" is free again, and u1, now in no group, gets
            // an empty list.
            fast.SaveForm("g", "u2,u3", "k");
            Assert.True(fast.ValidateUserName("g"));
            Assert.Empty(fast.GetList(new WcfBaseEntity { UserId = "u1" }));
            Assert.Equal(new[] { "b", "c" }, fast.GetContactListJson("k").Select(t => t.UserName).OrderBy(t => t));
            users.SaveForm("u4", new UserContactEntity { UserName = "d" });
            fast.SaveForm("", "u1,u4", "m");
            // u4 was saved without a password, so its entry in the group list has a null
            // UserPassword, while u1 still gets "pa".
            Assert.Equal(new[] { ("a", "pa"), ("d", null) }, fast.GetList(new WcfBaseEntity { UserId = "u4" }).OrderBy(t => t.UserName).Select(t => (t.UserName, t.UserPassword)));
        }
    }
}
