using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObmeVex.Application.Tests
{
    /// <summary>
    /// Every test gets its own empty SQLite file through OBMEVEX_DB.
    /// </summary>
    public abstract class DbTest
    {
        protected DbTest()
        {
            Environment.SetEnvironmentVariable("OBMEVEX_DB", Path.Combine(Path.GetTempPath(), "obmevex-test-" + Guid.NewGuid().ToString("N") + ".db"));
        }
    }
}
