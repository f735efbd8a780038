using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Xml;

namespace LotteryManager
{
    /// <summary>
    /// An RSS 2.0 news feed: its title and address, and the items last read from it.
    /// </summary>
    public class RssFeed
    {
        /// <summary>
        /// Raised by Read when the feed cannot be downloaded or is not a readable RSS 2.0
        /// document. The items read before are kept.
        /// </summary>
        public event RssReaderErrorEventHandler Error;

        /// <summary>
        /// Time allowed for connecting and for each read from the server.
        /// </summary>
        private const int RequestTimeout = 30000;

        private string m_Title = string.Empty;
        private string m_Source = string.Empty;
        private List<RssItem> m_Items;

        public RssFeed()
        {
            m_Items = new List<RssItem>();
        }

        #region Properties

        /// <summary>
        /// The name the feed is listed under.
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// The address (URL) the feed is read from.
        /// </summary>
        public string Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }

        /// <summary>
        /// The items of the last successful Read, in document order; empty before.
        /// </summary>
        public List<RssItem> Items
        {
            get { return m_Items; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Downloads the feed from Source and replaces Items with its channel's items. On any
        /// failure the Error event is raised instead and Items stays as it was.
        /// </summary>
        public void Read()
        {
            List<RssItem> items;
            try
            {
                WebRequest request = WebRequest.Create(this.Source);
                request.Timeout = RequestTimeout;
                HttpWebRequest http = request as HttpWebRequest;
                if (http != null)
                {
                    http.ReadWriteTimeout = RequestTimeout;
                    http.UserAgent = "LotteryManager";
                }

                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    items = Parse(stream);
                }
            }
            catch (Exception ex)
            {
                OnError(new RssReaderErrorEventArgs(
                    "The news feed '" + this.Title + "' could not be read from " + this.Source + ": " + ex.Message, ex));
                return;
            }

            m_Items = items;
        }

        /// <summary>
        /// Reads the items of an RSS 2.0 document (rss/channel/item).
        /// </summary>
        private static List<RssItem> Parse(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Old feeds may carry a DOCTYPE; it is skipped and nothing is fetched for it.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;

            XmlDocument document = new XmlDocument();
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                document.Load(reader);
            }

            XmlElement root = document.DocumentElement;
            XmlNode channel = root == null ? null : root.SelectSingleNode("channel");
            if (root == null || root.Name != "rss" || channel == null)
                throw new XmlException("The document is not an RSS 2.0 feed (no rss/channel element).");

            List<RssItem> items = new List<RssItem>();
            foreach (XmlNode node in channel.SelectNodes("item"))
            {
                RssItem item = new RssItem();
                item.Title = GetText(node, "title");
                item.Link = GetText(node, "link");
                item.Description = GetText(node, "description");
                item.PubDate = ParseDate(GetText(node, "pubDate"));
                items.Add(item);
            }
            return items;
        }

        private static string GetText(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            return child == null ? string.Empty : child.InnerText.Trim();
        }

        /// <summary>
        /// Parses an RFC 822 date such as "Sat, 07 Mar 2009 20:15:00 GMT" or
        /// "7 Mar 2009 15:15 -0500" into local time. A missing or unreadable date gives
        /// DateTime.MinValue rather than failing the feed.
        /// </summary>
        private static DateTime ParseDate(string text)
        {
            if (text.Length == 0)
                return DateTime.MinValue;

            string s = text.Trim();
            // The day name is optional and adds nothing.
            int comma = s.IndexOf(',');
            if (comma >= 0)
                s = s.Substring(comma + 1).Trim();

            // The zone is the last word: a numeric offset (+0000) or a name.
            int space = s.LastIndexOf(' ');
            if (space > 0)
            {
                string zone = s.Substring(space + 1);
                string offset = null;
                if ((zone.StartsWith("+") || zone.StartsWith("-")) && zone.Length == 5)
                    offset = zone.Substring(0, 3) + ":" + zone.Substring(3);
                else
                {
                    switch (zone.ToUpperInvariant())
                    {
                        case "GMT": case "UT": case "UTC": case "Z": offset = "+00:00"; break;
                        case "EST": offset = "-05:00"; break;
                        case "EDT": offset = "-04:00"; break;
                        case "CST": offset = "-06:00"; break;
                        case "CDT": offset = "-05:00"; break;
                        case "MST": offset = "-07:00"; break;
                        case "MDT": offset = "-06:00"; break;
                        case "PST": offset = "-08:00"; break;
                        case "PDT": offset = "-07:00"; break;
                    }
                }

                if (offset != null)
                {
                    string[] formats = { "d MMM yyyy HH:mm:ss zzz", "d MMM yyyy HH:mm zzz", "d MMM yy HH:mm:ss zzz", "d MMM yy HH:mm zzz" };
                    DateTimeOffset result;
                    if (DateTimeOffset.TryParseExact(s.Substring(0, space) + " " + offset, formats,
                        CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
                        return result.LocalDateTime;
                }
            }

            // Anything else (for example an ISO 8601 date) is left to the general parser.
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date))
                return date.ToLocalTime();

            return DateTime.MinValue;
        }

        protected virtual void OnError(RssReaderErrorEventArgs e)
        {
            RssReaderErrorEventHandler handler = Error;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// The title, which is how the feed is listed.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }

        #endregion
    }

    /// <summary>
    /// One item (story) of an <see cref="RssFeed"/>.
    /// </summary>
    public class RssItem
    {
        private string m_Title = string.Empty;
        private string m_Link = string.Empty;
        private DateTime m_PubDate = DateTime.MinValue;
        private string m_Description = string.Empty;

        /// <summary>
        /// The headline.
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// Address of the full story.
        /// </summary>
        public string Link
        {
            get { return m_Link; }
            set { m_Link = value; }
        }

        /// <summary>
        /// When the item was published, in local time; DateTime.MinValue when the feed gives no
        /// readable date.
        /// </summary>
        public DateTime PubDate
        {
            get { return m_PubDate; }
            set { m_PubDate = value; }
        }

        /// <summary>
        /// The summary, which may contain html.
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public override string ToString()
        {
            return this.Title;
        }
    }
}
