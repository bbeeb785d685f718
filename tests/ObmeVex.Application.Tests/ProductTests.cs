/*
 * Tests the product and stock business layers against the database that DbTest provides. Most
 * tests start from the shared Seed data, so factory-side, client-side, deletion, warning and
 * grouping queries are all checked against one small fixture. Results are flattened by J into a
 * sorted, comma-joined string, so each assertion compares a single string whatever the row order.
 * Several tests chain writes and reads, and later assertions depend on the state that earlier
 * calls in the same test leave behind.
 */
using ObmeVex.Application.Busines.CustomerManage;
using ObmeVex.Application.Busines.ProductManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Products and stock.
    /// </summary>
    public class ProductTests : DbTest
    {
        private readonly ProductMainBLL pm = new();
        private readonly StockBLL stock = new();
        /// <summary>
        /// Every client-side query in this class is filtered by this customer; Seed links c1 to
        /// factory f1 only.
        /// </summary>
        private readonly ReqClientGetProductListEntity client = new() { CustomerId = "c1" };

        /// <summary>
        /// Builds a product whose GoodsNo is "G" plus the id (p3 gives "Gp3") and whose ChannelId
        /// is always "x". The client classification count of x2 depends on that shared channel.
        /// </summary>
        private static ProductMainEntity P(string id, string factory, string category, string gold, int shelf = 1) =>
            new ProductMainEntity { ProductMainId = id, FactoryId = factory, GoodsNo = "G" + id, ChannelId = "x", CategoryId = category, GoldTypeItemId = gold, ShelfState = shelf };

        /// <summary>
        /// Price is always ten times the weight, so a 2 and a 3 weight stock give prices of 20 and
        /// 30. The gold-type subtotal for g1 is therefore 50.
        /// </summary>
        private static StockEntity S(string barcode, int type, string gold, decimal weight, string stone = null, string size = null) =>
            new StockEntity { FactoryId = "f1", Barcode = barcode, StockType = type, GoldTypeItemId = gold, Weight = weight, Price = weight * 10, MainStoneId = stone, Size = size };

        private static string Id(ProductMainEntity t) => t.ProductMainId;

        /// <summary>
        /// Projects each row to text and sorts before joining. For example, products p2 and p1
        /// become "p1,p2", and an empty sequence becomes "".
        /// </summary>
        private static string J<T>(IEnumerable<T> rows, Func<T, object> f) => string.Join(",", rows.Select(t => f(t).ToString()).OrderBy(t => t));

        // c1 sees f1 only: p1, p2 with stock; p3 off shelf; p4 in f2
        private void Seed()
        {
            new FactoryContactBLL().SaveForm("fc1", new() { CustomerId = "c1", FactoryId = "f1" });
            List<ProductMainEntity> list = [P("p1", null, "a", "g1"), P("p2", null, "b", "g2")];
            // p1's own id is cleared, yet later assertions find p1 under f1 with its image and
            // tag. They rely on SaveForm taking "p1" and the shared FactoryId for this entry; p2
            // gets f1 the same way.
            list[0].ProductMainId = null;
            pm.SaveForm("p1", new() { FactoryId = "f1" }, list, new() { { OperationType.Add, [new ImageAlbumsEntity()] } },
                [new() { { OperationType.Add, [new TagAlbumsEntity { TagItemId = "t1" }] } }]);
            // p3 is off shelf (ShelfState 0) and p4 belongs to f2, so neither is visible to client
            // c1.
            pm.SaveForm("", null, [P("p3", "f1", "a", "g1", 0), P("p4", "f2", "a", "g1")]);
            // b1 and b2 are type-1 stocks of p1 in g1 with weights 2 and 3. Only b1 has main stone
            // m1, and only b2 has size 12. b3 below is a type-2 stock of p2.
            stock.SaveForm("p1", new() { { OperationType.Add, [S("b1", 1, "g1", 2, "m1"), S("b2", 1, "g1", 3, size: "12")] } });
            stock.SaveForm("p2", new() { { OperationType.Add, [S("b3", 2, "g2", 1, "m1")] } });
        }

        [Fact]
        public void FactorySideSavesListsAndCounts()
        {
            Seed();
            // The one image from Seed carries the id p1, which shows that the key passed to
            // SaveForm reached the first product.
            Assert.Equal("p1", new ImageAlbumsBLL().GetList(null).Single().ProductMainId);
            var f1 = new ReqFactoryGetProductListEntity { FactoryId = "f1" };
            // The third argument decides whether p3 is listed: 1 gives p1,p2,p3, and 0 leaves out
            // the off-shelf p3.
            Assert.Equal("p1,p2,p3 p1,p2", J(pm.GetPageList(new(), f1, 1), Id) + " " + J(pm.GetPageList(new(), f1, 0), Id));
            Assert.Equal("p3", pm.GetEntityByGoodsNo("Gp3", "f1").ProductMainId);
            Assert.Equal("p1,p3", J(pm.GetListByCondition("f1", "x", "g1"), Id));
            // Category a counts p1 and p3 (a2) and b counts p2 (b1). Barcode checking returns only
            // the known barcodes with their products, so zz drops out.
            Assert.Equal("a2,b1 b1p1,b3p2", J(pm.GetCountProduct(new() { FactoryId = "f1" }), t => t.CategoryId + t.Num) + " " + J(pm.GetCheckBarcodes(["b1", "b3", "zz"], "f1"), t => t.Barcode + t.ProductMainId));

            // OffShelfProduct sets p1's ShelfState to 0. BatchProduct then renames p2 and puts p3
            // back on shelf, and the expected result is "0", "n2", "1" joined together.
            pm.OffShelfProduct("p1");
            pm.BatchProduct([new() { ProductMainId = "p2", ProductName = "n2" }, new() { ProductMainId = "p3", ShelfState = 1 }]);
            Assert.Equal("0n21", $"{pm.GetEntity("p1").ShelfState}{pm.GetEntity("p2").ProductName}{pm.GetEntity("p3").ShelfState}");
        }

        [Fact]
        public void ClientSeesOnShelfProductsOfOpenFactories()
        {
            Seed();
            var page = new Pagination { rows = 1 };
            // With one row per page only one product comes back, but page.records must still hold
            // the full client count of 2 (p1 and p2).
            Assert.Single(pm.GetPageListByClient(page, client));
            Assert.Equal(page.records, pm.GetCountByClient(client));
            // Both visible products share channel x, hence x2. Categories split a1 (p1) and b1
            // (p2).
            Assert.Equal("x2", J(pm.GetClassifications(client), t => t.ChannelId + t.Num));
            Assert.Equal("a1,b1", J(pm.GetConditionCategoryItemByClient(client), t => t.CategoryId + t.Num));

            var common = pm.GetCommonData(client);
            Assert.Equal("p1,p2", J(common, t => t.ProductMainId));
            // Inlay rows pair product, main stone and count: p1 and p2 each have one m1 stock. The
            // ring rows list only p1 with b2's size 12.
            Assert.Equal("p1m11,p2m11 p112", J(pm.GetCommonDataInlay2(client), t => t.ProductMainId + t.MainStoneId + t.Num) + " " + J(pm.GetCommonDataRing(client), t => t.ProductMainId + t.Size));
            Assert.Equal("f1", J(pm.GetConditionFactoryByClient(client, common), t => t.FactoryId));
            // Customer-level settings for gold type, category and tag start here and narrow the
            // condition lists that follow.
            new FactoryProductGoldTypeItemBLL().SaveForm("", new() { CustomerId = "c1", FactoryId = "f1", GoldTypeItemId = "g2" });
            foreach (var c in new[] { "z", "a" }) new FactoryProductCategoryBLL().SaveForm("", new() { CustomerId = "c1", FactoryId = "f1", CategoryId = c });
            new FactoryProductTagBLL().SaveForm("", new() { CustomerId = "c1", FactoryId = "f1", TagItemId = "t1" });
            // Gold types shrink to g2, and categories to a, because z matches no product. Tag t1
            // counts its one product, p1, giving t11.
            Assert.Equal("g2 a t11", J(pm.GetConditionGoldTypeItemByClient(client, common), t => t.GoldTypeItemId) + " " + J(pm.GetConditionCategoryByClient(client, common), t => t.CategoryId)
                + " " + J(pm.GetConditionTagItemByClient(client, common), t => t.TagItemId + t.Num));

            // p5 is on shelf but has no stock. The stock-based client queries that follow must
            // leave it out, while the plain client list includes it.
            pm.SaveForm("", null, [P("p5", "f1", "a", "g1")]);
            page = new();
            Assert.Equal("p1,p2", J(pm.GetPageListByClientStock(page, client), Id));
            Assert.Equal(page.records, pm.GetCountByClientStock(client));
            // Taking p1 off shelf and removing p2 leaves p5 as the only visible product and
            // removes every stock row the client could see. b1 and b2 belong to p1, and b3 belongs
            // to p2.
            pm.OffShelfProduct("p1");
            pm.RemoveForm("p2");
            Assert.Equal("p5", J(pm.GetPageListByClient(new(), client), Id));
            Assert.Equal(0, pm.GetCountByClientStock(client));
            Assert.Empty(stock.GetPageList(new ReqClientGetListStockEntity { CustomerId = "c1" }));
        }

        [Fact]
        public void DeletedProductsPageAndAreDeletedForGood()
        {
            Seed();
            // Creates d10 to d29, twenty products, which with p1 gives 21 removed products.
            var ids = Enumerable.Range(10, 20).Select(i => "d" + i).ToList();
            pm.SaveForm("", null, ids.Select(i => P(i, "f1", "a", "g1")).ToList());
            ids.ForEach(pm.RemoveForm);
            pm.RemoveForm("p1");
            Assert.Equal(21, pm.GetDeleteProductCount());
            // The first page holds 20 removed products, and page 2 holds the one left.
            Assert.Equal(20, pm.GetDeleteProductList(1).Count);
            var last = pm.GetDeleteProductList(2).Single();
            // The remaining entry is p1 with its 2 stocks, 1 image and 1 tag, expected as "p1211".
            Assert.Equal("p1211", $"{last.Product.ProductMainId}{last.Stocks.Count}{last.Images.Count}{last.Tags.Count}");

            // p1 and d10 were removed and get purged. p2 was never removed, so it survives, as the
            // next assertions show.
            Assert.True(pm.DeleteProductData("p1,d10,p2"));
            Assert.Equal("p2,p3,p4", J(pm.GetList(null).Where(t => t.ProductMainId[0] == 'p'), Id));
            // Purging p1 also deleted its stocks b1 and b2, and the deleted count falls from 21 to
            // 19.
            Assert.Equal("b3", J(stock.GetList(null), t => t.Barcode));
            Assert.Equal(19, pm.GetDeleteProductCount());
            // Returns false when the only id given is not among the removed products.
            Assert.False(pm.DeleteProductData("p2"));
        }

        [Fact]
        public void WarningOnlyUnderTheWarningLevel()
        {
            Seed();
            // Warning levels against stock: p1 has 3 against 2 stocks, p2 has 1 against 1, and p3
            // has 1 against 0.
            pm.BatchProduct([new() { ProductMainId = "p1", WarningNum = 3 }, new() { ProductMainId = "p2", WarningNum = 1 }, new() { ProductMainId = "p3", WarningNum = 1 }]);
            var data = new ReqFactoryGetWarningStock { FactoryId = "f1" };
            // p2 is not listed because its stock equals its level. The factory sum gives Num 2,
            // matching the two listed products, and LackNum 2, the shortfall 1 for p1 plus 1 for
            // p3.
            Assert.Equal("p12,p30 f122", J(pm.GetListWarningStock(new(), data), t => t.ProductMainId + t.StockNum) + " " + J(pm.GetSumWarningStock(data), t => t.FactoryId + t.Num + t.LackNum));
        }

        [Fact]
        public void SpecsAndGoodsSpecsSaveTogetherAndList()
        {
            var specs = new SpecBLL();
            var goods = new GoodsSpecBLL();
            specs.SaveForm("s1", new() { FactoryId = "f1", SpecName = "ring" });
            // One call saves spec s2, goods specs g1 and g2, main product p1, product p2, image i1
            // and an order parameter. The next assertion checks several of these rows.
            goods.BatchSave(new Product_SpecEntity { SpecId = "s2", FactoryId = "f1", SpecName = "chain" }, [new() { GoodsSpecId = "g1", ProductMainId = "p1" }, new() { GoodsSpecId = "g2", ProductMainId = "p2" }],
                P("p1", "f1", "a", "g1"), [P("p2", "f1", "a", "g2")], [new() { ImageAlbumsId = "i1" }], [], [new() { OrderParametersEntryId = "o1" }]);
            Assert.Equal("s2p2i1", goods.GetEntity("g2").SpecId + pm.GetEntity("p2").ProductMainId + new ImageAlbumsBLL().GetEntity("i1").ImageAlbumsId);

            Assert.Equal("s1,s2", J(specs.GetList(new ReqFactoryGetProductSpecListEntity { FactoryId = "f1" }), t => t.SpecId));
            // The keyword filter matches "chain", so only s2 is returned even though no factory is
            // given.
            Assert.Equal("s2", J(specs.GetPageList(new() { rows = 1 }, new ReqFactoryGetProductSpecListEntity { KeyWord = "ch" }), t => t.SpecId));
            specs.BatchUpdate(new() { SpecList = [new() { SpecId = "s1", SpecName = "ring2" }] });
            // Unknown ids such as zz are ignored, and the renamed s1 now reads ring2.
            Assert.Equal("ring2", J(specs.GetList(["s1", "zz"]), t => t.SpecName));
            // The first row, which has an id, updates g1's value to 18K. The second row, which has
            // none, adds a new spec s1 for p1.
            goods.Save([new() { GoodsSpecId = "g1", SpecValue = "18K" }, new() { SpecId = "s1", ProductMainId = "p1" }]);
            goods.BatchUpdate(new() { GoodsSpecList = [new() { GoodsSpecId = "g2", SpecValue = "PT" }] });
            // p1 now has the new s1 row with an empty value and g1 (spec s2) with 18K.
            Assert.Equal("s1,s218K", J(goods.GetList("p1"), t => t.SpecId + t.SpecValue));
            // Returns g2, the goods spec of the other product p2, with its updated value PT.
            Assert.Equal("PT", goods.GetOtherProductByProductId("p1").SpecValue);
        }

        [Fact]
        public void StockListsGroupsAndSubtotals()
        {
            Seed();
            // The two type-1 stocks sorted by barcode are b1 and b2, so page 2 of size 1 holds b2.
            Assert.Equal("b2", J(stock.GetPageList(new() { rows = 1, page = 2, sidx = "Barcode" }, new ReqFactoryGetListStockEntity { FactoryId = "f1", StockType = 1 }), t => t.Barcode));
            Assert.Equal("b3", J(stock.GetList("f1", "", 2), t => t.Barcode));
            Assert.Equal("b1,b2 b1,b3", J(stock.GetPageList(new ReqClientGetListKTStockEntity { CustomerId = "c1", ProductMainId = "p1" }), t => t.Barcode) + " " + J(stock.GetPageList(new ReqClientGetListStockEntity { CustomerId = "c1", MainStoneId = "m1" }), t => t.Barcode));
            // p1 groups two stocks with total weight 2+3=5, and p2 groups one stock of weight 1.
            Assert.Equal("Gp1 2 5,Gp2 1 1", J(stock.GetListKTGroupBy(new ReqClientGetListKTStockEntity { CustomerId = "c1" }), t => $"{t.GoodsNo} {t.Num} {t.Weight}"));
            // Prices are ten times the weights: g1 sums 20+30=50 and g2 holds 10.
            Assert.Equal("g1 2 50,g2 1 10", J(stock.GetGroupSubtotalsA(new ReqClientGetStockSubtotals { CustomerId = "c1" }), t => $"{t.GoldTypeItemId} {t.Num} {t.Price}"));
            Assert.Equal("g1 2 5,g2 1 1", J(stock.GetGroupGoldType(new() { FactoryId = "f1" }).Rows.Cast<System.Data.DataRow>(), r => $"{r["GoldTypeItemId"]} {r["Num"]} {r["Weight"]}"));
            // The open database file count taken before the main stone groupings must be the same
            // after them.
            int handles = OpenDatabaseFiles();
            // For type 1 there are two main stone groups: m1 from b1 and an empty stone from b2.
            Assert.Equal(2, stock.GetGroupMainStone(new() { FactoryId = "f1", StockType = 1 }).Rows.Count);
            stock.GetGroupMainStone(new() { FactoryId = "f1" });
            Assert.Equal(handles, OpenDatabaseFiles());
            stock.BatchUpdate(new() { StockList = [new() { StockId = stock.GetEntityByBarcode("b1", "f1").StockId, Size = "9" }] });
            Assert.Equal("9", stock.GetEntityByBarcode("b1", "f1").Size);
        }

        [Fact]
        public void StockSavedByOperationTypeInOneTransaction()
        {
            Seed();
            string b1 = stock.GetEntityByBarcode("b1", "f1").StockId, b2 = stock.GetEntityByBarcode("b2", "f1").StockId;
            // One save mixes all three operations: it adds b4, sets b1's weight to 9 and deletes
            // b2.
            stock.SaveForm("p1", new() { { OperationType.Add, [S("b4", 1, "g1", 1)] }, { OperationType.Update, [new() { StockId = b1, Weight = 9 }] }, { OperationType.Delete, [new() { StockId = b2 }] } });
            Assert.Equal("b1p19,b3p21,b4p11", J(stock.GetList(null), t => t.Barcode + t.ProductMainId + t.Weight));
            // The update of an unknown id must throw. The b5 added in the same call is then
            // expected to be absent, so the whole call is undone.
            Assert.ThrowsAny<Exception>(() => stock.SaveForm("p1", new() { { OperationType.Add, [S("b5", 1, "g1", 1)] }, { OperationType.Update, [new() { StockId = "missing", Weight = 1 }] } }));
            Assert.Null(stock.GetEntityByBarcode("b5", "f1"));
        }

        [Fact]
        public void StockAddressesSaveListAndDelete()
        {
            var addresses = new StockAddressBLL();
            // Addresses are kept per barcode: A is given to b1, b2 and b3.
            addresses.Save(new() { ManageId = "m", Address = "A", Barcodes = ["b1", "b2", "b3"] });
            // Saving b1 again replaces its address with B rather than adding a second row.
            addresses.Save(new() { ManageId = "m", Address = "B", Barcodes = ["b1"] });
            Assert.Equal("b1B,b2A", J(addresses.GetList("m", ["b1", "b2"]), t => t.Barcode + t.Address));
            // Returns 2 because only b1 and b3 exist; zz matches nothing.
            Assert.Equal(2, addresses.Delete("m", ["b1", "b3", "zz"]));
            Assert.Equal("b2", J(addresses.GetList(null), t => t.Barcode));
        }

        [Fact]
        public void ImportStagingReplacesTheFactoryRows()
        {
            var diamonds = new TemDiamondBLL();
            diamonds.Save(new() { FactoryId = "f1", DiamondList = [new() { Barcode = "d1" }, new() { Barcode = "d2" }] });
            diamonds.Save(new() { FactoryId = "f2", DiamondList = [new() { Barcode = "d3" }] });
            // The second save for f1 replaces its staged rows d1 and d2 with d4, and f2's d3 is
            // kept.
            diamonds.Save(new() { FactoryId = "f1", DiamondList = [new() { Barcode = "d4" }] });
            Assert.Equal("d3f2,d4f1", J(diamonds.GetList(null), t => t.Barcode + t.FactoryId));
            var mains = new TemProductMainBLL();
            mains.Save(new() { FactoryId = "f1", ProductList = [new() { GoodsNo = "a" }, new() { GoodsNo = "b" }] });
            // The FactoryId given on the request ends up on every staged product row.
            Assert.Equal("af1,bf1", J(mains.GetList(null), t => t.GoodsNo + t.FactoryId));
            var stocks = new TemProductStockBLL();
            stocks.Save(new() { FactoryId = "f1", StockList = [new() { TemProductStockId = "t1", Barcode = "x" }, new() { Barcode = "y" }] });
            // SaveForm updates t1's barcode to x2 and inserts the row without an id as a new row
            // z; y stays unchanged.
            stocks.SaveForm([new() { TemProductStockId = "t1", Barcode = "x2" }, new() { Barcode = "z" }]);
            Assert.Equal("x2,y,z", J(stocks.GetList(null), t => t.Barcode));
        }
    }
}
