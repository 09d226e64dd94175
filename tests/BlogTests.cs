/*
 * xUnit tests on the BlogController index view and on BlogModel.Instance.GetNewestEntries. Both
 * read the shared singleton model, so they expect it to hold exactly five entries.
 */
namespace Day26.Tests
{
    using System.Linq;
    using System.Web.Mvc;
    using Controllers;
    using Models;
    using Xunit;

    public class BlogTests
    {
        [Fact]
        public void IndexShowsAnonymousAndTheSeededEntriesNewestFirst()
        {
            var result = Assert.IsType<ViewResult>(new BlogController().Index());
            var data = Assert.IsType<BlogData>(result.Model);

            Assert.Equal("Anonymous", data.Username);
            var entries = data.Entries.ToList();
            Assert.Equal(5, entries.Count);
            // The list matches its own descending sort only if it already arrives newest first.
            Assert.Equal(entries.OrderByDescending(e => e.Created), entries);
        }

        [Fact]
        public void GetNewestEntriesTakesAtMostCount()
        {
            Assert.Equal(3, BlogModel.Instance.GetNewestEntries(3).Count());
            Assert.Empty(BlogModel.Instance.GetNewestEntries(0));
            // Asking for more than the five entries returns all five.
            Assert.Equal(5, BlogModel.Instance.GetNewestEntries(100).Count());
        }
    }
}
