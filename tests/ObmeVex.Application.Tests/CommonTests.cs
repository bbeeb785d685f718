/*
 * Exercises app versions, navigation groups and trees, SQL export, print templates and workflow
 * forms, each test on the empty SQLite file DbTest sets up. Every test seeds rows through SaveForm
 * with explicit keys and reads them back through the same BLL, so expectations rest only on rows
 * the test wrote. Paged reads fill in the Pagination passed to them, so records is checked after
 * the call.
 */
using ObmeVex.Application.Busines.CommonManage;
using ObmeVex.Application.Busines.FlowManage;
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.Entity.FlowManage;
using ObmeVex.Application.WCF.Entity.Common;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// App versions, navigation, print templates, Excel export, workflow forms.
    /// </summary>
    public class CommonTests : DbTest
    {
        /// <summary>
        /// Versions are saved as 2, 3, then 1, and project q holds the overall largest code 9, so
        /// getting v3 shows GetTopOne takes the highest VersionCode within the ProjectId, not the
        /// insert order.
        /// </summary>
        [Fact]
        public void TopOneIsHighestVersionOfProjectWhateverInsertOrder()
        {
            var bll = new AppVersionBLL();
            bll.SaveForm("v2", new AppVersionEntity { ProjectId = "p", VersionCode = 2 });
            bll.SaveForm("v3", new AppVersionEntity { ProjectId = "p", VersionCode = 3 });
            bll.SaveForm("v1", new AppVersionEntity { ProjectId = "p", VersionCode = 1 });
            bll.SaveForm("q9", new AppVersionEntity { ProjectId = "q", VersionCode = 9 });
            Assert.Equal("v3", bll.GetTopOne("p").AppVersionId);
        }

        [Fact]
        public void GroupSaveReplacesRowsAndRemoveDeletesOnlyThatGroup()
        {
            var bll = new GroupDefaultNavigationBLL();
            // n1 has SortCode 2 and n2 has 1, so the order n2, n1 shows GetGroupList sorts by
            // SortCode ascending.
            bll.SaveForm("g1", new List<GroupDefaultNavigationEntity> { new() { NavigationId = "n1", SortCode = 2 }, new() { NavigationId = "n2", SortCode = 1 } });
            bll.SaveForm("g2", new List<GroupDefaultNavigationEntity> { new() { NavigationId = "n1" } });
            Assert.Equal(new[] { "n2", "n1" }, bll.GetGroupList("g1").Select(t => t.NavigationId));
            // Saving g1 again leaves only n3, so SaveForm replaces a group's rows rather than
            // appending.
            bll.SaveForm("g1", new List<GroupDefaultNavigationEntity> { new() { NavigationId = "n3" } });
            Assert.Equal(new[] { "n3" }, bll.GetGroupList("g1").Select(t => t.NavigationId));
            // One entry per GroupId with its row count; sorted because group order is not relied
            // on.
            Assert.Equal(new[] { "g1:1", "g2:1" }, bll.GetPageGroupList().Select(t => t.GroupId + ":" + t.Count).OrderBy(t => t));
            bll.RemoveForm("g1");
            Assert.Empty(bll.GetGroupList("g1"));
            Assert.Single(bll.GetGroupList("g2"));
        }

        [Fact]
        public void UpdateCopiesNavigationFieldsIntoGroupRows()
        {
            var navigation = new NavigationBLL();
            navigation.SaveForm("n1", new NavigationEntity { FullName = "Orders", SortCode = 5 });
            navigation.SaveForm("n2", new NavigationEntity { FullName = "Stock", ParentId = "n1", SortCode = 6 });
            var bll = new GroupDefaultNavigationBLL();
            bll.SaveForm("g", new List<GroupDefaultNavigationEntity> { new() { NavigationId = "n1", FullName = "old" }, new() { NavigationId = "n2" } });
            // Update pulls FullName, ParentId and SortCode from the navigation rows: old becomes
            // Orders, n1's unset parent shows as 0, and n2 takes parent n1 and SortCode 6.
            bll.Update();
            Assert.Equal(new[] { "Orders 0 5", "Stock n1 6" }, bll.GetGroupList("g").Select(t => t.FullName + " " + t.ParentId + " " + t.SortCode));
        }

        [Fact]
        public void NavigationTreeListsByParentAndTypeAndExistEnCodeIgnoresItself()
        {
            var bll = new NavigationBLL();
            bll.SaveForm("r", new NavigationEntity { EnCode = "A", NavType = "menu", SortCode = 1 });
            bll.SaveForm("c2", new NavigationEntity { EnCode = "B", ParentId = "r", NavType = "menu", SortCode = 3 });
            bll.SaveForm("c1", new NavigationEntity { EnCode = "C", ParentId = "r", NavType = "button", SortCode = 2 });
            Assert.Equal(new[] { "c1", "c2" }, bll.GetList("r").Select(t => t.NavigationId));
            // With no parent and type menu the filter spans all levels, giving root r and child c2
            // but not the button c1.
            Assert.Equal(new[] { "r", "c2" }, bll.GetList(null, "menu").Select(t => t.NavigationId));
            Assert.Equal("r,c2", bll.GetEntity("c2").ClassList);
            // The second argument is the id to ignore: code A belongs only to r, so checking from
            // r finds no clash while checking from c1 does.
            Assert.False(bll.ExistEnCode("A", "r"));
            Assert.True(bll.ExistEnCode("A", "c1"));
            Assert.False(bll.ExistEnCode("Z", ""));
        }

        [Fact]
        public void ExportTableRunsTheGivenSql()
        {
            var bll = new OutExcelBLL();
            bll.SaveForm("b", new OutExcelEntity());
            bll.SaveForm("a", new OutExcelEntity());
            // ExportTable runs the SQL text as given; rows were saved b then a, so a, b comes from
            // the query's ORDER BY.
            var table = bll.ExportTable("SELECT OutExcelId FROM OutExcel ORDER BY OutExcelId");
            Assert.Equal(new object[] { "a", "b" }, table.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void PrintTemplatesFilterByCustomerAndTypeAndBatchUpdate()
        {
            var bll = new PrintTemplateBLL();
            bll.SaveForm("t1", new PrintTemplateEntity { CustomerId = "c", PrintType = 1, FullName = "x" });
            bll.SaveForm("t2", new PrintTemplateEntity { CustomerId = "c", PrintType = 2, FullName = "y" });
            bll.SaveForm("t3", new PrintTemplateEntity { CustomerId = "d", PrintType = 1, FullName = "z" });
            var pagination = new Pagination { rows = 10, page = 1 };
            Assert.Equal(new[] { "t1" }, bll.GetPageList(pagination, new ReqGetListPrintTemplateEntity { CustomerId = "c", PrintType = 1 }).Select(t => t.PrintTemplateId));
            // Without the type filter both of customer c's templates match, and records is set to
            // that total.
            Assert.Equal(2, bll.GetPageList(pagination, new ReqGetListPrintTemplateEntity { CustomerId = "c" }).Count());
            Assert.Equal(2, pagination.records);
            // Only ids and names are passed; the expected strings show t1 and t3 keep their
            // PrintType and t2 is untouched.
            bll.BatchUpdate(new ReqPrintTemplateEntity { PrintTemplateList = new List<PrintTemplateEntity> { new() { PrintTemplateId = "t1", FullName = "x2" }, new() { PrintTemplateId = "t3", FullName = "z2" } } });
            Assert.Equal(new[] { "x2 1", "y 2", "z2 1" }, bll.GetList(null).Select(t => t.FullName + " " + t.PrintType).OrderBy(t => t));
        }

        [Fact]
        public void WorkflowFormsSaveFilterPageAndChangeState()
        {
            var bll = new WFFrmMainBLL();
            // SaveForm returns 1 both for an insert and for the second f2 save, an update that
            // leaves three rows.
            Assert.Equal(1, bll.SaveForm("f1", new WFFrmMainEntity { State = 1 }));
            Assert.Equal(1, bll.SaveForm("f2", new WFFrmMainEntity { State = 0 }));
            Assert.Equal(1, bll.SaveForm("f3", new WFFrmMainEntity { State = 1 }));
            Assert.Equal(1, bll.SaveForm("f2", new WFFrmMainEntity { State = 1 }));
            Assert.Equal(3, bll.GetAllList().Rows.Count);
            bll.UpdateState("f3", 0);
            Assert.Equal(0, bll.GetForm("f3").State);
            // After f3 drops to 0, State 1 matches f1 and f2; sorted by id descending that is f2,
            // f1, so page 2 of size 1 holds f1 alone while records counts both.
            var pagination = new Pagination { rows = 1, page = 2, sidx = "WFFrmMainId", sord = "desc" };
            var page = bll.GetPageList(pagination, "{\"State\":1}");
            Assert.Equal(2, pagination.records);
            Assert.Equal("f1", page.Rows.Cast<System.Data.DataRow>().Single()["WFFrmMainId"]);
            bll.RemoveForm("f1");
            Assert.Null(bll.GetForm("f1"));
        }
    }
}
