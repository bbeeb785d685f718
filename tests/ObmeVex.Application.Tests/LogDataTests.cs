/*
 * Tests how product-query counts, activation counts and interface-log rows are written, filtered
 * by date range and customer list, grouped into per-day reports and cleared. Each row is written
 * with a set CreateDate, or at the time of the call, relative to the Today field. Every expected
 * count is checked by hand against the dates and customers seeded in the same test.
 */
using ObmeVex.Application.Busines.LogData;
using ObmeVex.Application.Entity.LogData;
using ObmeVex.Application.WCF.Entity.Client;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Product-query counts, activations and the interface log.
    /// </summary>
    public class LogDataTests : DbTest
    {
        /// <summary>
        /// Today is read once, when the class is initialised, so every test measures its day
        /// offsets from the same midnight.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        private static void Log(string customerId, string name, int daysAgo)
        {
            // Noon on the chosen day keeps each row well inside that calendar day when the date
            // ranges are compared.
            new InterfaceLogEntity { CustomerId = customerId, InterfaceName = name, CreateDate = Today.AddDays(-daysAgo).AddHours(12) }.WriteInterfaceLog();
        }

        [Fact]
        public void ProductQueriesAreRecordedAndReportedInRange()
        {
            AccessProductCountBLL.SaveAccessProductCount("m", "ring", new ReqClientGetProductListEntity { Device = 1 });
            AccessProductCountBLL.SaveAccessProductCount("m", "chain", new ReqClientGetProductListEntity { Device = 1 });
            AccessProductCountBLL.SaveAccessProductCount("m", "ring", new ReqClientGetProductListEntity { Device = 2 });
            // GetEntityByManageId returns the latest row for the given device. For device 1 that
            // is the second save, "chain".
            Assert.Equal("chain", AccessProductCountBLL.GetEntityByManageId("m", 1).ChannelId);
            Assert.Equal("ring", AccessProductCountBLL.GetEntityByManageId("m", 2).ChannelId);
            // All three rows are written at the time of the call. A range from Today to Today
            // therefore covers the whole of that day, and a range ending yesterday finds nothing.
            Assert.Equal(3, AccessProductCountBLL.GetRpAccessProductCount(new ReqClientReportEntity { StartTime = Today, EndTime = Today }).Count());
            Assert.Empty(AccessProductCountBLL.GetRpAccessProductCount(new ReqClientReportEntity { StartTime = Today.AddDays(-3), EndTime = Today.AddDays(-1) }));
        }

        [Fact]
        public void ActivationsAreFoundByManageIdAndCountedPerDayInRange()
        {
            foreach (var (device, daysAgo) in new[] { (1, 5), (1, 2), (2, 2), (1, 1), (1, 0) })
            {
                new ActivateCountEntity { ManageId = "m", Device = device, CreateDate = Today.AddDays(-daysAgo).AddHours(1) }.WriteActivateCount();
            }
            // Only one device-2 row exists, the one two days back at 01:00, and its full timestamp
            // is returned.
            Assert.Equal(Today.AddDays(-2).AddHours(1), ActivateCountBLL.GetEntityByManageId("m", 2).CreateDate);
            var report = ActivateCountBLL.GetRpActivateCount(new ReqClientReportEntity { StartTime = Today.AddDays(-2), EndTime = Today.AddDays(-1) });
            // The range includes both its ends, one row per day. Day −2 holds two rows (devices 1
            // and 2) and day −1 holds one. Rows from days −5 and 0 fall outside the range.
            Assert.Equal(new[] { Today.AddDays(-2) + ":2", Today.AddDays(-1) + ":1" }, report.Select(t => t.Date + ":" + t.Count));
        }

        [Fact]
        public void InterfaceReportsCountPerCustomerInterfaceAndDayWithinRangeAndList()
        {
            Log("a", "login", 1);
            Log("a", "order", 1);
            Log("a", "login", 0);
            Log("b", "login", 0);
            Log("c", "login", 0);
            Log("a", "login", 9);
            var report = new ReqClientReportEntity { StartTime = Today.AddDays(-1), EndTime = Today };
            var customers = new List<string> { "a", "b" };
            // Customer c is not in the list and the row for a from 9 days ago is out of range.
            // That leaves a with 3 rows (two login, one order) and b with 1.
            Assert.Equal(new[] { "a:3", "b:1" }, InterfaceLogBLL.GetRpActiveCount(report, customers).Select(t => t.CustomerId + ":" + t.Count));
            Assert.Equal(new[] { "login:3", "order:1" }, InterfaceLogBLL.GetRpInterTotalCount(report, customers).Select(t => t.InterfaceName + ":" + t.Count));
            // Day −1 holds two rows for a, and day 0 holds one for a and one for b. Both come out
            // as 2.
            Assert.Equal(new[] { 2, 2 }, InterfaceLogBLL.GetRpInterDayCount(report, customers).Select(t => t.Count));
        }

        [Fact]
        public void ClearKeepsRowsByTimeOrByCountOrNone()
        {
            foreach (int daysAgo in new[] { 0, 1, 3, 10 })
            {
                Log("a", "login", daysAgo);
            }
            // Mode 1 clears by age. With "2", the rows from 3 and 10 days ago go and those from
            // days 0 and 1 stay.
            InterfaceLogBLL.RemoveInterfaceLog(1, "2");
            Assert.Equal(new[] { 0, 1 }, InterfaceLogBLL.GetPageList(new(), null).Select(t => (Today - t.CreateDate.Value.Date).Days).OrderBy(t => t));
            // Mode 2 clears by count. With "1", only the newest row, today's, is kept.
            InterfaceLogBLL.RemoveInterfaceLog(2, "1");
            Assert.Equal(Today, InterfaceLogBLL.GetPageList(new(), null).Single().CreateDate.Value.Date);
            new ActivateCountEntity { ManageId = "m" }.WriteActivateCount();
            // Mode 3 with a null value empties the activation table and leaves the interface log
            // as it was.
            ActivateCountBLL.RemoveActivateCount(3, null);
            Assert.Empty(ActivateCountBLL.GetPageList(new(), null));
            Assert.Single(InterfaceLogBLL.GetPageList(new(), null));
        }
    }
}
