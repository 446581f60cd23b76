/*
 * Tests RssManager.ProcessNewsFeed on small feed files in new temporary folders: items come out in
 * document order with their fields, a file can be written again after both a failed and a good
 * parse, and a document with no channel yields nothing.
 */
using System.IO;
using System.Linq;
using System.Xml;
using RSSReader;
using Xunit;

namespace spiderWEB7.Tests
{
    public class RssTests
    {
        [Fact]
        public void FeedGivesOneItemPerEntryInOrder()
        {
            string feed = Path.Combine(Files.NewDir(), "feed.xml");
            File.WriteAllText(feed, "<rss version=\"2.0\"><channel><title>T</title>"
                + "<item><title>One</title><link>http://one.example/</link><description>First</description></item>"
                + "<item><title>Two</title></item></channel></rss>");
            NewsItem[] items = RssManager.ProcessNewsFeed(feed).Cast<NewsItem>().ToArray();
            Assert.Equal(new[] { "One", "Two" }, items.Select(i => i.Title));
            // An item with no link or description gets empty strings in those fields, not null.
            Assert.Equal(new[] { "http://one.example/", "" }, items.Select(i => i.Link));
            Assert.Equal(new[] { "First", "" }, items.Select(i => i.Description));
        }

        [Fact]
        public void FeedFileIsLetGoAfterAFailedAndAGoodRead()
        {
            string feed = Path.Combine(Files.NewDir(), "feed.xml");
            File.WriteAllText(feed, "<rss><channel>");
            // A truncated document throws XmlException.
            Assert.Throws<XmlException>(() => RssManager.ProcessNewsFeed(feed));
            // the feed is written anew, as its publisher does
            File.WriteAllText(feed, "<rss><channel><item><title>New</title></item></channel></rss>");
            // Writing the same path again would fail if the failed read had left the file open.
            Assert.Equal("New", ((NewsItem)RssManager.ProcessNewsFeed(feed)[0]).Title);
            // This last write checks that the good read released the file too.
            File.WriteAllText(feed, "<rss/>");
        }

        [Fact]
        public void FeedWithoutChannelGivesNoItems()
        {
            string feed = Path.Combine(Files.NewDir(), "feed.xml");
            File.WriteAllText(feed, "<feed><item><title>x</title></item></feed>");
            // Items outside an rss channel are ignored, so the list is empty.
            Assert.Empty(RssManager.ProcessNewsFeed(feed));
        }
    }
}
