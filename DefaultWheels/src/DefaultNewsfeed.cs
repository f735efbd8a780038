/*
 * Presents a set of named newsfeed entries to the host as a plug-in and adds three default feeds
 * when Initialize runs. The collection exists from construction, and Initialize adds through the
 * Newsfeeds property, so the defaults go into whichever collection is assigned at that moment.
 */
using Interfaces;
using LotteryManager;

namespace DefaultWheels
{
	// We want this DLL to appear as a newsfeed plug-in.
	[PluginAttribute(PluginType.Newsfeed)]

	public class DefaultNewsfeed : INewsfeedPlugin
	{
		private GameWorkspace Workspace;
		private NewsfeedCollection m_Newsfeeds;

		public DefaultNewsfeed()
		{
			// Created here so the Newsfeeds getter and Initialize have a collection before any
			// caller assigns one.
			m_Newsfeeds = new NewsfeedCollection();
		}

		#region IPlugin Members
		public string Name
		{
			get { return "Lottery Newsfeeds 2009"; }
		}

		public void SetWorkspace(GameWorkspace workspace)
		{
			Workspace = workspace;
		}

		public string Version
		{
			get { return "1.0.0"; }
		}
		#endregion

		#region INewsfeedPlugin Members
		/// <summary>
		/// Return the news feeds stored in this plugin.
		/// </summary>
		public NewsfeedCollection Newsfeeds
		{
			get { return m_Newsfeeds; }
			// Replaces the whole collection, and entries already added stay with the old one.
			set { m_Newsfeeds = value; }
		}
		#endregion

		#region IPlugin Members


		public string Author
		{
			get { return "Brightfield Software"; }
		}


		public string Description
		{
			get { return "Default Lottery related news feeds"; }
		}

		#endregion

		#region IPlugin Members

		/// <summary>
		/// Adds the default news feeds to the collection.
		/// </summary>
		public void Initialize()
		{
			// Calling Initialize again repeats these three Add calls.
			Newsfeeds.Add("Topix Lottery News", "http://www.topix.com/rss/news/lottery");
			Newsfeeds.Add("Lottery Manager Blog", "http://lotteryblog.example/rss.xml");
			Newsfeeds.Add("lottery - Google News", "http://news.google.com/news?hl=en&ned=us&q=lottery&ie=UTF-8&nolr=1&output=rss");
		}

		#endregion

		#region IPlugin Members

		public void Show()
		{
			AboutBox aboutPopup = new AboutBox();
			aboutPopup.ShowDialog();
		}

		#endregion
	}
}
