using Interfaces;
using LotteryManager;

namespace DefaultWheels
{
	// We want this DLL to appear as a chat plug-in.
	[PluginAttribute(PluginType.Chat)]

	public class DefaultChat : IChatPlugin
	{
		private GameWorkspace Workspace;
		private LotteryChatChannels m_ChatChannels;

		public DefaultChat()
		{
			m_ChatChannels = new LotteryChatChannels();
		}

		#region IPlugin Members
		public string Name
		{
			get { return "Lottery Chat 2009"; }
		}

		public void SetWorkspace(GameWorkspace workspace)
		{
			Workspace = workspace;
		}

		public string Version
		{
			get { return "1.0.0"; }
		}

		public string Author
		{
			get { return "Brightfield Software"; }
		}

		public string Description
		{
			get { return "Default lottery chat channel"; }
		}

		/// <summary>
		/// Adds the lottery channel on the chat server of the user settings.
		/// </summary>
		public void Initialize()
		{
			ChatChannels.Add("#lottery", UserSettings.Default.chatserver, 6667);
		}

		public void Show()
		{
			AboutBox aboutPopup = new AboutBox();
			aboutPopup.ShowDialog();
		}
		#endregion

		#region IChatPlugin Members
		/// <summary>
		/// Return the chat channels stored in this plugin.
		/// </summary>
		public LotteryChatChannels ChatChannels
		{
			get { return m_ChatChannels; }
			set { m_ChatChannels = value; }
		}
		#endregion
	}
}
