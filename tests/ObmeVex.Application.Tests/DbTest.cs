using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Every test gets its own empty SQLite file through OBMEVEX_DB, deleted after the test.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        private readonly string dbPath = Path.Combine(Path.GetTempPath(), "obmevex-test-" + Guid.NewGuid().ToString("N") + ".db");

        protected DbTest()
        {
            Environment.SetEnvironmentVariable("OBMEVEX_DB", dbPath);
        }

        // Database files this process holds open (Linux)
        protected static int OpenDatabaseFiles()
        {
            return new DirectoryInfo("/proc/self/fd").GetFiles().Count(f => f.LinkTarget?.Contains(".db") == true);
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(dbPath);
        }
    }
}
