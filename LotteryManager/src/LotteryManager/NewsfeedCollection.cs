using System.Collections;

namespace LotteryManager
{
    /// <summary>
    /// Collection of news feeds, in the order they were added.
    /// </summary>
    public class NewsfeedCollection : CollectionBase
    {
        public RssFeed this[int index]
        {
            get { return (RssFeed)List[index]; }
            set { List[index] = value; }
        }

        public NewsfeedCollection()
        {
        }

        /// <summary>
        /// Adds a feed.
        /// </summary>
        /// <param name="feed">The feed to add.</param>
        public void Add(RssFeed feed)
        {
            List.Add(feed);
        }

        /// <summary>
        /// Adds a new feed with the given title and address and returns it.
        /// </summary>
        /// <param name="name">Title of the feed, as listed to the user.</param>
        /// <param name="source">Address of the feed.</param>
        public RssFeed Add(string name, string source)
        {
            RssFeed feed = new RssFeed();
            feed.Title = name;
            feed.Source = source;
            List.Add(feed);
            return feed;
        }
    }
}
