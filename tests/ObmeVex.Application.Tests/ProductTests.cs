using ObmeVex.Application.Busines.CustomerManage;
using ObmeVex.Application.Busines.ProductManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.Entity.ProductManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Application.WCF.Entity.FactoryBase;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Products and stock (jobs F1-F8), through the BLL classes.
    /// </summary>
    public class ProductTests : DbTest
    {
        private readonly ProductMainBLL products = new ProductMainBLL();
        private readonly StockBLL stock = new StockBLL();
        private readonly ReqClientGetProductListEntity client = new ReqClientGetProductListEntity { CustomerId = "c1" };

        private static ProductMainEntity P(string id, string factory, string category, string gold, int shelf = 1) =>
            new ProductMainEntity { ProductMainId = id, FactoryId = factory, GoodsNo = "G" + id, ChannelId = "x", CategoryId = category, GoldTypeItemId = gold, ShelfState = shelf };

        private static Dictionary<OperationType, List<StockEntity>> Add(params StockEntity[] rows) => new() { { OperationType.Add, rows.ToList() } };

        /// <summary>
        /// c1 sees factory f1 only; p1, p2 on shelf in f1, p3 off shelf in f1, p4 in f2; p1 has two stock pieces, p2 one.
        /// </summary>
        private void Seed()
        {
            new FactoryContactBLL().SaveForm("fc1", new FactoryContactEntity { CustomerId = "c1", FactoryId = "f1" });
            var list = new List<ProductMainEntity> { P("p1", null, "a", "g1"), P("p2", null, "b", "g2") };
            list[0].ProductMainId = null;
            products.SaveForm("p1", new ReqFactoryProductEntity { FactoryId = "f1" }, list,
                new Dictionary<OperationType, List<ImageAlbumsEntity>> { { OperationType.Add, new List<ImageAlbumsEntity> { new ImageAlbumsEntity() } } },
                new List<Dictionary<OperationType, List<TagAlbumsEntity>>> { new() { { OperationType.Add, new List<TagAlbumsEntity> { new TagAlbumsEntity { TagItemId = "t1" } } } } });
            products.SaveForm("", null, new List<ProductMainEntity> { P("p3", "f1", "a", "g1", 0), P("p4", "f2", "a", "g1") });
            stock.SaveForm("p1", Add(new StockEntity { FactoryId = "f1", Barcode = "b1", StockType = 1, GoldTypeItemId = "g1", MainStoneId = "m1", Weight = 2m, Price = 10m },
                new StockEntity { FactoryId = "f1", Barcode = "b2", StockType = 1, GoldTypeItemId = "g1", Size = "12", Weight = 3m, Price = 20m }));
            stock.SaveForm("p2", Add(new StockEntity { FactoryId = "f1", Barcode = "b3", StockType = 2, GoldTypeItemId = "g2", MainStoneId = "m1", Weight = 1m, Price = 5m }));
        }

        private static string[] Ids<T>(IEnumerable<T> rows, Func<T, string> id) => rows.Select(id).OrderBy(t => t).ToArray();

        [Fact]
        public void FactorySideSavesListsCountsAndChecksProducts()
        {
            Seed();
            Assert.Single(new ImageAlbumsBLL().GetList("{\"ProductMainId\":\"p1\"}"));
            Assert.Equal("f1", products.GetEntity("p2").FactoryId);
            var page = new Pagination { rows = 10, page = 1, sidx = "ProductMainId" };
            Assert.Equal(new[] { "p1", "p2", "p3" }, Ids(products.GetPageList(page, new ReqFactoryGetProductListEntity { FactoryId = "f1" }, 1), t => t.ProductMainId));
            Assert.Equal(new[] { "p1", "p2" }, Ids(products.GetPageList(page, new ReqFactoryGetProductListEntity { FactoryId = "f1" }, 0), t => t.ProductMainId));
            Assert.Equal(new[] { "p1", "p4" }, Ids(products.GetPageList(page, new ReqFactoryGetProductListEntity { GoldTypeItemId = "g1", ShelfState = 1 }, 1), t => t.ProductMainId));
            Assert.Equal("p3", products.GetEntityByGoodsNo("Gp3", "f1").ProductMainId);
            Assert.Null(products.GetEntityByGoodsNo("Gp3", "f2"));
            Assert.Equal(new[] { "p1", "p3" }, Ids(products.GetListByCondition("f1", "x", "g1"), t => t.ProductMainId));
            var counts = products.GetCountProduct(new ReqFactoryCountEntity { FactoryId = "f1" }).ToDictionary(t => t.CategoryId, t => t.Num);
            Assert.Equal(2, counts["a"]);
            Assert.Equal(1, counts["b"]);
            Assert.Equal(new[] { "b1|p1", "b3|p2" }, Ids(products.GetCheckBarcodes(new[] { "b1", "b3", "zz" }, "f1"), t => t.Barcode + "|" + t.ProductMainId));
            Assert.Empty(products.GetCheckBarcodes(new[] { "b1" }, "f2"));

            products.OffShelfProduct("p1");
            products.BatchProduct(new List<ProductMainEntity> { new ProductMainEntity { ProductMainId = "p2", ProductName = "n2" }, new ProductMainEntity { ProductMainId = "p3", ShelfState = 1 } });
            Assert.Equal(0, products.GetEntity("p1").ShelfState);
            Assert.Equal("n2", products.GetEntity("p2").ProductName);
            Assert.Equal(1, products.GetEntity("p3").ShelfState);
        }

        [Fact]
        public void ClientSeesOnShelfProductsOfOpenFactoriesAndCountsAgree()
        {
            Seed();
            var page = new Pagination { rows = 1, page = 1 };
            Assert.Single(products.GetPageListByClient(page, client));
            Assert.Equal(2, page.records);
            Assert.Equal(page.records, products.GetCountByClient(client));
            Assert.Equal(new[] { "p1", "p2" }, Ids(products.GetPageListByClient(new Pagination(), client), t => t.ProductMainId));
            Assert.Equal(new[] { "p1" }, Ids(products.GetPageListByClient(new Pagination(), new ReqClientGetProductListEntity { CustomerId = "c1", TagItemId = "t1" }), t => t.ProductMainId));
            Assert.Equal(0, products.GetCountByClient(new ReqClientGetProductListEntity { CustomerId = "c2" }));
            Assert.Equal(2, products.GetClassifications(client).Single(t => t.ChannelId == "x").Num);
            Assert.Equal(new[] { "a", "b" }, Ids(products.GetConditionCategoryItemByClient(client), t => t.CategoryId));

            var common = products.GetCommonData(client).ToList();
            Assert.Equal(new[] { "p1", "p2" }, Ids(common, t => t.ProductMainId));
            Assert.Equal(new[] { "p1|m1|1", "p2|m1|1" }, Ids(products.GetCommonDataInlay2(client), t => t.ProductMainId + "|" + t.MainStoneId + "|" + t.Num));
            Assert.Equal("p1|12", products.GetCommonDataRing(client).Select(t => t.ProductMainId + "|" + t.Size).Single());
            Assert.Equal("f1", products.GetConditionFactoryByClient(client, common).Single().FactoryId);
            new FactoryProductGoldTypeItemBLL().SaveForm("", new FactoryProductGoldTypeItemEntity { CustomerId = "c1", FactoryId = "f1", GoldTypeItemId = "g2" });
            new FactoryProductCategoryBLL().SaveForm("", new FactoryProductCategoryEntity { CustomerId = "c1", FactoryId = "f1", CategoryId = "z" });
            new FactoryProductCategoryBLL().SaveForm("", new FactoryProductCategoryEntity { CustomerId = "c1", FactoryId = "f1", CategoryId = "a" });
            new FactoryProductTagBLL().SaveForm("", new FactoryProductTagEntity { CustomerId = "c1", FactoryId = "f1", TagItemId = "t1" });
            Assert.Equal("g2", products.GetConditionGoldTypeItemByClient(client, common).Single().GoldTypeItemId);
            Assert.Equal("a", products.GetConditionCategoryByClient(client, common).Single().CategoryId);
            Assert.Equal("t1|1", products.GetConditionTagItemByClient(client, common).Select(t => t.TagItemId + "|" + t.Num).Single());

            // 下架、删除的产品离开客户列表；只有有库存的产品进入库存列表
            products.SaveForm("", null, new List<ProductMainEntity> { P("p5", "f1", "a", "g1") });
            page = new Pagination();
            Assert.Equal(new[] { "p1", "p2" }, Ids(products.GetPageListByClientStock(page, client), t => t.ProductMainId));
            Assert.Equal(page.records, products.GetCountByClientStock(client));
            products.OffShelfProduct("p1");
            products.RemoveForm("p2");
            Assert.Equal(new[] { "p5" }, Ids(products.GetPageListByClient(new Pagination(), client), t => t.ProductMainId));
            Assert.Equal(0, products.GetCountByClientStock(client));
            Assert.Empty(stock.GetPageList(new ReqClientGetListStockEntity { CustomerId = "c1" }));
        }

        [Fact]
        public void DeletedProductsPageAndAreDeletedForGood()
        {
            Seed();
            products.SaveForm("", null, Enumerable.Range(10, 20).Select(i => P("d" + i, "f1", "a", "g1")).ToList());
            Enumerable.Range(10, 20).ToList().ForEach(i => products.RemoveForm("d" + i));
            products.RemoveForm("p1");
            Assert.Equal(21, products.GetDeleteProductCount());
            Assert.Equal(20, products.GetDeleteProductList(1).Count);
            var last = products.GetDeleteProductList(2).Single();
            Assert.Equal("p1", last.Product.ProductMainId);
            Assert.Equal(2, last.Stocks.Count);
            Assert.Single(last.Images);
            Assert.Single(last.Tags);

            Assert.True(products.DeleteProductData("p1,d10,p2"));
            Assert.Null(products.GetEntity("p1"));
            Assert.NotNull(products.GetEntity("p2"));
            Assert.Null(stock.GetEntityByBarcode("b1", "f1"));
            Assert.NotNull(stock.GetEntityByBarcode("b3", "f1"));
            Assert.Equal(19, products.GetDeleteProductCount());
            Assert.False(products.DeleteProductData("p2"));
        }

        [Fact]
        public void WarningOnlyUnderTheWarningLevel()
        {
            Seed();
            products.BatchProduct(new List<ProductMainEntity> { new ProductMainEntity { ProductMainId = "p1", WarningNum = 3 }, new ProductMainEntity { ProductMainId = "p2", WarningNum = 1 }, new ProductMainEntity { ProductMainId = "p3", WarningNum = 1 } });
            var data = new ReqFactoryGetWarningStock { FactoryId = "f1" };
            Assert.Equal(new[] { "p1|2", "p3|0" }, Ids(products.GetListWarningStock(new Pagination(), data), t => t.ProductMainId + "|" + t.StockNum));
            var sum = products.GetSumWarningStock(data).Single();
            Assert.Equal(2, sum.Num);
            Assert.Equal(2, sum.LackNum);
        }

        [Fact]
        public void SpecsAndGoodsSpecsSaveTogetherAndList()
        {
            var specs = new SpecBLL();
            var goods = new GoodsSpecBLL();
            specs.SaveForm("s1", new Product_SpecEntity { FactoryId = "f1", SpecName = "ring" });
            goods.BatchSave(new Product_SpecEntity { SpecId = "s2", FactoryId = "f1", SpecName = "chain" }, new List<GoodsSpecEntity> { new() { GoodsSpecId = "g1", ProductMainId = "p1" }, new() { GoodsSpecId = "g2", ProductMainId = "p2" } },
                P("p1", "f1", "a", "g1"), new List<ProductMainEntity> { P("p2", "f1", "a", "g2") }, new List<ImageAlbumsEntity> { new() { ImageAlbumsId = "i1", ProductMainId = "p1" } },
                new List<TagAlbumsEntity>(), new List<Entity.FactoryManage.OrderParametersEntryEntity> { new() { OrderParametersEntryId = "o1" } });
            Assert.Equal("s2", goods.GetEntity("g2").SpecId);
            Assert.NotNull(products.GetEntity("p2"));
            Assert.NotNull(new ImageAlbumsBLL().GetEntity("i1"));
            Assert.Equal("g2", goods.GetOtherProductByProductId("p1").GoodsSpecId);
            Assert.Single(goods.GetList("p1", "s2"));
            Assert.Empty(goods.GetList("p1", "s1"));

            Assert.Equal(new[] { "s1", "s2" }, Ids(specs.GetList(new ReqFactoryGetProductSpecListEntity { FactoryId = "f1" }), t => t.SpecId));
            var page = new Pagination { rows = 1, page = 1 };
            Assert.Single(specs.GetPageList(page, new ReqFactoryGetProductSpecListEntity { KeyWord = "ch" }));
            Assert.Equal(1, page.records);
            Assert.Equal(new[] { "s1" }, Ids(specs.GetList(new List<string> { "s1", "zz" }), t => t.SpecId));
            specs.BatchUpdate(new ReqFactoryEditProductSpecEntity { SpecList = new List<Product_SpecEntity> { new() { SpecId = "s1", SpecName = "ring2" } } });
            Assert.Equal("ring2", specs.GetEntity("s1").SpecName);
            goods.Save(new List<GoodsSpecEntity> { new() { GoodsSpecId = "g1", SpecValue = "18K" }, new() { SpecId = "s1", ProductMainId = "p1" } });
            goods.BatchUpdate(new ReqFactoryEditProductGoodsSpecEntity { GoodsSpecList = new List<GoodsSpecEntity> { new() { GoodsSpecId = "g2", SpecValue = "PT" } } });
            Assert.Equal(new[] { "18K", "PT" }, Ids(new[] { goods.GetEntity("g1"), goods.GetEntity("g2") }, t => t.SpecValue));
            Assert.Equal(2, goods.GetList("p1").Count());
        }

        [Fact]
        public void StockListsGroupsAndSubtotals()
        {
            Seed();
            var page = new Pagination { rows = 1, page = 2, sidx = "Barcode" };
            Assert.Equal("b2", stock.GetPageList(page, new ReqFactoryGetListStockEntity { FactoryId = "f1", StockType = 1 }).Single().Barcode);
            Assert.Equal(2, page.records);
            Assert.Equal("b3", stock.GetList("f1", "", 2).Single().Barcode);
            Assert.Equal("p2", stock.GetEntityByBarcode("b3", "f1").ProductMainId);
            Assert.Equal(new[] { "b1", "b2" }, Ids(stock.GetPageList(new ReqClientGetListKTStockEntity { CustomerId = "c1", ProductMainId = "p1" }), t => t.Barcode));
            Assert.Equal(new[] { "b1", "b3" }, Ids(stock.GetPageList(new ReqClientGetListStockEntity { CustomerId = "c1", MainStoneId = "m1" }), t => t.Barcode));
            Assert.Single(stock.GetPageList(new ReqClientGetListStockEntity { CustomerId = "c1", MainStoneId = "m1", Rows = 1, Page = 2 }));
            Assert.Equal(new[] { "Gp1|2|5", "Gp2|1|1" }, Ids(stock.GetListKTGroupBy(new ReqClientGetListKTStockEntity { CustomerId = "c1" }), t => t.GoodsNo + "|" + t.Num + "|" + t.Weight));
            Assert.Equal(new[] { "g1|2|30", "g2|1|5" }, Ids(stock.GetGroupSubtotalsA(new ReqClientGetStockSubtotals { CustomerId = "c1" }), t => t.GoldTypeItemId + "|" + t.Num + "|" + t.Price));
            Assert.Empty(stock.GetGroupSubtotalsA(new ReqClientGetStockSubtotals { CustomerId = "c2" }));
            var table = stock.GetGroupGoldType(new StockEntity { FactoryId = "f1" });
            Assert.Equal(new[] { "g1|2|5", "g2|1|1" }, table.Rows.Cast<System.Data.DataRow>().Select(r => r["GoldTypeItemId"] + "|" + r["Num"] + "|" + r["Weight"]));
            Assert.Equal(2, stock.GetGroupMainStone(new StockEntity { FactoryId = "f1", StockType = 1 }).Rows.Count);
            stock.BatchUpdate(new ReqFactoryEditListStockEntity { StockList = new List<StockEntity> { new() { StockId = stock.GetEntityByBarcode("b1", "f1").StockId, Size = "9" } } });
            Assert.Equal("9", stock.GetEntityByBarcode("b1", "f1").Size);
        }

        [Fact]
        public void StockSavedByOperationTypeInOneTransaction()
        {
            Seed();
            string b1 = stock.GetEntityByBarcode("b1", "f1").StockId, b2 = stock.GetEntityByBarcode("b2", "f1").StockId;
            stock.SaveForm("p1", new Dictionary<OperationType, List<StockEntity>>
            {
                { OperationType.Add, new List<StockEntity> { new() { FactoryId = "f1", Barcode = "b4" } } },
                { OperationType.Update, new List<StockEntity> { new() { StockId = b1, Weight = 9m } } },
                { OperationType.Delete, new List<StockEntity> { new() { StockId = b2 } } },
            });
            Assert.Equal("p1", stock.GetEntityByBarcode("b4", "f1").ProductMainId);
            Assert.Equal(9m, stock.GetEntity(b1).Weight);
            Assert.Null(stock.GetEntity(b2));
            Assert.ThrowsAny<Exception>(() => stock.SaveForm("p1", new Dictionary<OperationType, List<StockEntity>>
            {
                { OperationType.Add, new List<StockEntity> { new() { FactoryId = "f1", Barcode = "b5" } } },
                { OperationType.Update, new List<StockEntity> { new() { StockId = "missing", Weight = 1m } } },
            }));
            Assert.Null(stock.GetEntityByBarcode("b5", "f1"));
        }

        [Fact]
        public void StockAddressesSaveListAndDelete()
        {
            var addresses = new StockAddressBLL();
            addresses.Save(new ReqFactoryAddStockAddress { ManageId = "m", Address = "A", Barcodes = new List<string> { "b1", "b2", "b3" } });
            addresses.Save(new ReqFactoryAddStockAddress { ManageId = "m", Address = "B", Barcodes = new List<string> { "b1" } });
            Assert.Equal(new[] { "b1|B", "b2|A" }, Ids(addresses.GetList("m", new List<string> { "b1", "b2" }), t => t.Barcode + "|" + t.Address));
            Assert.Equal(2, addresses.Delete("m", new List<string> { "b1", "b3", "zz" }));
            Assert.Equal(0, addresses.Delete("other", new List<string> { "b2" }));
            Assert.Equal("b2", addresses.GetList(null).Single().Barcode);
        }

        [Fact]
        public void ImportStagingReplacesTheFactoryRows()
        {
            var diamonds = new TemDiamondBLL();
            diamonds.Save(new ReqFactoryDiamondEntity { FactoryId = "f1", DiamondList = new List<TemDiamondEntity> { new() { Barcode = "d1" }, new() { Barcode = "d2" } } });
            diamonds.Save(new ReqFactoryDiamondEntity { FactoryId = "f2", DiamondList = new List<TemDiamondEntity> { new() { Barcode = "d3" } } });
            diamonds.Save(new ReqFactoryDiamondEntity { FactoryId = "f1", DiamondList = new List<TemDiamondEntity> { new() { Barcode = "d4" } } });
            Assert.Equal(new[] { "d3|f2", "d4|f1" }, Ids(diamonds.GetList(null), t => t.Barcode + "|" + t.FactoryId));
            var mains = new TemProductMainBLL();
            mains.Save(new ReqFactoryEditProductStockEntity { FactoryId = "f1", ProductList = new List<TemProductMainEntity> { new() { GoodsNo = "a" }, new() { GoodsNo = "b" } } });
            Assert.Equal(2, mains.GetList("{\"FactoryId\":\"f1\"}").Count());
            var stocks = new TemProductStockBLL();
            stocks.Save(new ReqFactoryStockEntity { FactoryId = "f1", StockList = new List<TemProductStockEntity> { new() { TemProductStockId = "t1", Barcode = "x" }, new() { Barcode = "y" } } });
            stocks.SaveForm(new List<TemProductStockEntity> { new() { TemProductStockId = "t1", Barcode = "x2" }, new() { Barcode = "z" } });
            Assert.Equal(new[] { "x2", "y", "z" }, Ids(stocks.GetList(null), t => t.Barcode));
        }
    }
}
