using Xunit;
namespace Ixlano.ST.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void FreshDatabaseIsCurrentVersion()
        {
            using (new TestDatabase())
            {
                Assert.Equal(decimal.Parse(Properties.Resources.App_Version), Program.dbh.GetDBVersion());
            }
        }
    }
}
