/*
 * Tests RSS reading against FeedServer, a small HTTP server on a loopback port that answers each
 * connection with the document for its path. NewsTests checks that a good feed fills titles,
 * links, decoded descriptions and dates from several time zones. It also checks that a broken,
 * non-RSS, missing or unreachable feed raises exactly one Error event and keeps the items read
 * before. NewsJobsTests adds a feed through the main window and checks that its items reach the
 * grid. The drawing download test also uses FeedServer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LotteryManager;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// Serves fixed documents over HTTP on 127.0.0.1, one path per document; other paths get a
    /// 404. It stops when disposed.
    /// </summary>
    internal sealed class FeedServer : IDisposable
    {
        private readonly TcpListener m_Listener;
        private readonly Dictionary<string, string> m_Documents;
        private readonly Thread m_Thread;

        public FeedServer(Dictionary<string, string> documents)
        {
            m_Documents = documents;
            // Port 0 lets the system choose a free port, which Url reads back from LocalEndpoint.
            m_Listener = new TcpListener(IPAddress.Loopback, 0);
            m_Listener.Start();
            // A background thread does not keep the test process alive if the server is never
            // disposed.
            m_Thread = new Thread(Serve);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + ((IPEndPoint)m_Listener.LocalEndpoint).Port + path;
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // One request per connection: the response says Connection: close, and the
                    // client is disposed after writing.
                    using (TcpClient client = m_Listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        stream.ReadTimeout = 5000;
                        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                        string requestLine = reader.ReadLine() ?? string.Empty;
                        string header;
                        // Headers are read and dropped up to the blank line that ends them, so the
                        // whole request has been read before the answer is written.
                        while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                        {
                        }

                        string[] parts = requestLine.Split(' ');
                        // The path is the second word of a request line such as "GET /good
                        // HTTP/1.1".
                        string path = parts.Length > 1 ? parts[1] : "/";
                        string body;
                        // An unknown path gets 404 with "not found" as the body. Every response is
                        // labelled as RSS in UTF-8.
                        string status = m_Documents.TryGetValue(path, out body) ? "200 OK" : "404 Not Found";
                        // Content-Length must count UTF-8 bytes, not characters, so the body is
                        // encoded before the header is built.
                        byte[] content = Encoding.UTF8.GetBytes(body ?? "not found");
                        byte[] head = Encoding.ASCII.GetBytes(
                            "HTTP/1.1 " + status + "\r\nContent-Type: application/rss+xml; charset=utf-8\r\n" +
                            "Content-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        stream.Write(content, 0, content.Length);
                    }
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        public void Dispose()
        {
            // Stop makes the blocked AcceptTcpClient throw, which Serve catches and returns. Join
            // waits up to 5 seconds for that.
            m_Listener.Stop();
            m_Thread.Join(5000);
        }
    }

    public class NewsTests
    {
        /// <summary>
        /// The three items use different date forms (GMT, an offset of -0500 and the zone name
        /// EST). The descriptions hold an escaped &amp; and a CDATA block, which must come out as
        /// plain text.
        /// </summary>
        private const string GoodFeed =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<rss version=\"2.0\"><channel><title>Lottery News</title><link>http://example.com/</link>\n" +
            "<item><title>Jackpot rolls over</title><link>http://example.com/1</link>" +
            "<pubDate>Sat, 07 Mar 2009 20:15:00 GMT</pubDate><description>No winner &amp; a bigger pot</description></item>\n" +
            "<item><title>Record win</title><link>http://example.com/2</link>" +
            "<pubDate>Fri, 6 Mar 2009 10:00:00 -0500</pubDate><description><![CDATA[<b>Big</b> prize]]></description></item>\n" +
            "<item><title>New game</title><link>http://example.com/3</link>" +
            "<pubDate>Thu, 05 Mar 2009 08:30:00 EST</pubDate><description>Starts soon</description></item>\n" +
            "</channel></rss>";

        private static FeedServer StartServer()
        {
            Dictionary<string, string> documents = new Dictionary<string, string>();
            documents["/good"] = GoodFeed;
            // /broken ends inside an element and /notrss is HTML with no rss root. Paths with no
            // document, such as /missing, get a 404.
            documents["/broken"] = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><item><title>Cut off";
            documents["/notrss"] = "<html><body>Not a feed</body></html>";
            return new FeedServer(documents);
        }

        [Fact]
        public void Read_FillsItemsFromTheChannelInDocumentOrder()
        {
            using (FeedServer server = StartServer())
            {
                NewsfeedCollection feeds = new NewsfeedCollection();
                RssFeed feed = feeds.Add("Lottery News", server.Url("/good"));
                List<RssReaderErrorEventArgs> errors = new List<RssReaderErrorEventArgs>();
                feed.Error += delegate(object sender, RssReaderErrorEventArgs e) { errors.Add(e); };

                feed.Read();

                Assert.Empty(errors);
                Assert.Same(feed, feeds[0]);
                Assert.Equal(new[] { "Jackpot rolls over", "Record win", "New game" }, feed.Items.Select(i => i.Title));
                Assert.Equal(new[] { "http://example.com/1", "http://example.com/2", "http://example.com/3" }, feed.Items.Select(i => i.Link));
                Assert.Equal("No winner & a bigger pot", feed.Items[0].Description);
                Assert.Equal("<b>Big</b> prize", feed.Items[1].Description);
                Assert.Equal(new DateTime(2009, 3, 7, 20, 15, 0), feed.Items[0].PubDate.ToUniversalTime());
                // Dates are compared in UTC: 10:00 at -0500 is 15:00 UTC, and 08:30 EST, which is
                // UTC-5, is 13:30 UTC.
                Assert.Equal(new DateTime(2009, 3, 6, 15, 0, 0), feed.Items[1].PubDate.ToUniversalTime());
                Assert.Equal(new DateTime(2009, 3, 5, 13, 30, 0), feed.Items[2].PubDate.ToUniversalTime());
            }
        }

        [Theory]
        [InlineData("/broken")]
        [InlineData("/notrss")]
        [InlineData("/missing")]
        [InlineData("unreachable")]
        public void Read_OfABadFeed_RaisesErrorAndKeepsTheItemsReadBefore(string path)
        {
            using (FeedServer server = StartServer())
            {
                RssFeed feed = new RssFeed();
                feed.Title = "Lottery News";
                feed.Source = server.Url("/good");
                List<RssReaderErrorEventArgs> errors = new List<RssReaderErrorEventArgs>();
                List<object> senders = new List<object>();
                feed.Error += delegate(object sender, RssReaderErrorEventArgs e) { senders.Add(sender); errors.Add(e); };
                feed.Read();
                List<RssItem> before = feed.Items.ToList();
                Assert.Equal(3, before.Count);

                // The unreachable case uses a port on which ClosedPort stopped listening, so
                // nothing answers the request.
                feed.Source = path == "unreachable" ? "http://127.0.0.1:" + ClosedPort() + "/rss" : server.Url(path);
                feed.Read();

                RssReaderErrorEventArgs error = Assert.Single(errors);
                Assert.Same(feed, senders[0]);
                Assert.NotNull(error.Exception);
                Assert.Contains("Lottery News", error.Message);
                // Equal compares the lists item by item, so a failed read must leave the same
                // items in the same order.
                Assert.Equal(before, feed.Items);
            }
        }

        /// <summary>
        /// Binds port 0 to get a free port number, then stops listening so no server is left on it.
        /// </summary>
        private static int ClosedPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

namespace LotteryManager.Tests
{
    public class NewsJobsTests
    {
        [Fact]
        public void AddAndUpdateFeed_ListTheFeedAndShowItsItems()
        {
            MainWindow w = new MainWindow();
            System.Windows.Forms.ListBox news = w.Get<System.Windows.Forms.ListBox>("lstNews");
            int feeds = news.Items.Count;
            // A blank address returns a message and adds nothing to the news list.
            Assert.NotNull(w.Form.AddFeed("Local", " "));
            Assert.Equal(feeds, news.Items.Count);

            Dictionary<string, string> documents = new Dictionary<string, string>();
            documents["/rss"] = "<rss version=\"2.0\"><channel><title>T</title>" +
                "<item><title>First</title><link>http://x/1</link><pubDate>Sat, 07 Mar 2009 20:15:00 GMT</pubDate><description>One</description></item>" +
                "<item><title>Second</title><link>http://x/2</link><description>Two</description></item></channel></rss>";
            using (FeedServer server = new FeedServer(documents))
            {
                Assert.Null(w.Form.AddFeed("Local", server.Url("/rss")));
                Assert.Equal("Local", news.Items[feeds]);
                // The update runs while the server is still up, and the grid is checked after the
                // server has stopped. The items must therefore have been loaded during UpdateFeed
                // itself.
                w.Form.UpdateFeed(w.Workspace.Newsfeeds[feeds]);
            }

            System.Windows.Forms.DataGridView grid = w.Get<System.Windows.Forms.DataGridView>("kryptonDataGridView1");
            Assert.Equal("First", grid.Rows[0].Cells[0].Value);
            Assert.Equal("Second", grid.Rows[1].Cells[0].Value);
        }
    }
}
