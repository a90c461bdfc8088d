using Xunit;

namespace UserRights.Tests
{
    /// <summary>The User Rights page as served through nginx, on rows that each test puts into the database.</summary>
    public class PageTests
    {
        [Fact]
        public void PageShowsTheHeadingAndTheListsFromTheDatabase()
        {
            using (TestRows rows = new TestRows())
            {
                rows.User("shown");
                rows.Page("shown menu");
                PageClient page = new PageClient();
                Assert.Contains(">User Rights</span>", page.Html);
                Assert.Contains(page.Options("ddlusername"), o => o.StartsWith("shown"));
                Assert.Contains(page.Options("ddlcopyright"), o => o.StartsWith("shown"));
                Assert.Contains(page.Options("ddlMenuName"), o => o.StartsWith("shown menu"));
            }
        }
    }
}
