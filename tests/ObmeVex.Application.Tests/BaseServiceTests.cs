/*
 * Checks the generic base members through OSSBLL and ProductChannelBLL, seeding rows and asserting
 * on keys and counts. The tests cover JSON filtering, sorted paging with record totals, keyed
 * saves and removal, transactional batch saves and line saves parsed from JSON. The count
 * assertions assume each test starts with only the rows it creates.
 */
using ObmeVex.Application.Busines.CommonManage;
using ObmeVex.Application.Busines.FactoryManage;
using ObmeVex.Application.Code;
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.Entity.FactoryManage;
using ObmeVex.Util.WebControl;
using Xunit;

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// The standard members of the generic base, through BLL classes.
    /// </summary>
    public class BaseServiceTests : DbTest
    {
        private readonly OSSBLL oss = new OSSBLL();

        /// <summary>
        /// The FileName order (a.jpg, b.png, c.png) differs from the key order, giving keys b, a,
        /// c, so sorting by FileName shows in the results.
        /// </summary>
        private void Seed()
        {
            oss.SaveForm("a", new OSSEntity { FileName = "b.png", FileType = "png" });
            oss.SaveForm("b", new OSSEntity { FileName = "a.jpg", FileType = "jpg" });
            oss.SaveForm("c", new OSSEntity { FileName = "c.png", FileType = "png" });
        }

        [Fact]
        public void QueryJsonKeepsEqualRowsAndEmptyKeepsAll()
        {
            Seed();
            // Only keys a and c have FileType png; an empty or null query string keeps all three
            // rows.
            Assert.Equal(new[] { "a", "c" }, oss.GetList("{\"FileType\":\"png\"}").Select(t => t.OSSId).OrderBy(t => t));
            Assert.Equal(3, oss.GetList("").Count());
            Assert.Equal(3, oss.GetList(null).Count());
        }

        [Fact]
        public void PageListSortsPagesAndCounts()
        {
            Seed();
            // Descending FileName gives c.png, b.png, a.jpg, that is keys c, a, b. Page 1 of size
            // 2 holds c and a, records becomes 3 and total is (3 + 2 - 1) / 2 = 2.
            var pagination = new Pagination { rows = 2, page = 1, sidx = "FileName", sord = "desc" };
            Assert.Equal(new[] { "c", "a" }, oss.GetPageList(pagination, null).Select(t => t.OSSId));
            Assert.Equal(3, pagination.records);
            Assert.Equal(2, pagination.total);
            pagination.page = 2;
            Assert.Equal(new[] { "b" }, oss.GetPageList(pagination, null).Select(t => t.OSSId));
        }

        [Fact]
        public void SaveFormInsertsUnderGivenOrNewKeyThenUpdates()
        {
            oss.SaveForm("k1", new OSSEntity { FileName = "one" });
            // An empty key makes the base generate a GUID key, checked below.
            oss.SaveForm("", new OSSEntity { FileName = "two" });
            var created = oss.GetList(null).Single(t => t.FileName == "two");
            Assert.True(Guid.TryParse(created.OSSId, out _));
            Assert.NotNull(oss.GetEntity("k1").CreateDate);
            // Saving again under k1 updates rather than inserts, so the count stays 2.
            oss.SaveForm("k1", new OSSEntity { FileName = "changed" });
            Assert.Equal("changed", oss.GetEntity("k1").FileName);
            Assert.Equal(2, oss.GetList(null).Count());
            oss.RemoveForm("k1");
            Assert.Null(oss.GetEntity("k1"));
        }

        [Fact]
        public void SaveByOperationTypeIsOneTransaction()
        {
            Seed();
            // Adds d, updates a and deletes b in one call, leaving a, c and d.
            oss.Save(new Dictionary<OperationType, List<OSSEntity>>
            {
                { OperationType.Add, new List<OSSEntity> { new OSSEntity { OSSId = "d", FileName = "d" } } },
                { OperationType.Update, new List<OSSEntity> { new OSSEntity { OSSId = "a", FileName = "a2" } } },
                { OperationType.Delete, new List<OSSEntity> { new OSSEntity { OSSId = "b" } } },
            });
            Assert.Equal(new[] { "a", "c", "d" }, oss.GetList(null).Select(t => t.OSSId).OrderBy(t => t));
            Assert.Equal("a2", oss.GetEntity("a").FileName);
            // An Add with no OSSId still gets a CreateDate.
            oss.Save(new Dictionary<OperationType, List<OSSEntity>> { { OperationType.Add, new List<OSSEntity> { new OSSEntity { FileName = "f" } } } });
            Assert.NotNull(oss.GetList("{\"FileName\":\"f\"}").Single().CreateDate);

            // Updating a missing key throws, and e from the same batch is not kept, so the Add and
            // the Update roll back together.
            Assert.ThrowsAny<Exception>(() => oss.Save(new Dictionary<OperationType, List<OSSEntity>>
            {
                { OperationType.Add, new List<OSSEntity> { new OSSEntity { OSSId = "e", FileName = "e" } } },
                { OperationType.Update, new List<OSSEntity> { new OSSEntity { OSSId = "missing", FileName = "x" } } },
            }));
            Assert.Null(oss.GetEntity("e"));
        }

        [Fact]
        public void SaveLinesInsertsAndUpdatesAndMalformedWritesNothing()
        {
            var channels = new ProductChannelBLL();
            channels.SaveForm("c1", new ProductChannelEntity { ChannelName = "ring" });
            // Key c1 already exists, so its line updates; the line without a key inserts, giving
            // two rows.
            channels.SaveLines("[{\"ProductChannelId\":\"c1\",\"ChannelName\":\"rings\"},{\"ChannelName\":\"necklace\"}]");
            var list = channels.GetList(null).ToList();
            Assert.Equal(2, list.Count);
            Assert.Equal("rings", channels.GetEntity("c1").ChannelName);
            // Malformed JSON throws JsonException and writes nothing, so the count is still 2.
            Assert.ThrowsAny<Newtonsoft.Json.JsonException>(() => channels.SaveLines("[{\"ChannelName\":\"x\"},"));
            Assert.Equal(2, channels.GetList(null).Count());
        }
    }
}
