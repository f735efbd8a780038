/*
 * The main window of a lottery manager: a Krypton ribbon form whose navigator pages switch panels
 * for games, picks, drawings, winnings, statistics, news feeds and an IRC chat. A GameWorkspace
 * holds the plug-ins, the games table and the picks, drawings and winnings tables. NewWorkspace
 * must build it before LoadGames, Play or OpenFile touch it, and Play hooks the tables' row events
 * so that rows added by AddPick, AddWheel or CopyRows appear in the lists. Ribbon handlers gather
 * input through InputBox prompts, then call internal methods such as AddPick, AddWheel,
 * FindWinnings or ImportDrawings, which return an error text or null. Chat runs through one
 * IrcClient: choosing a channel connects and starts a background thread that repeatedly Invokes
 * Listen on the UI thread. Its events write into chat pages whose controls are named after the
 * channel or nick with characters outside [\w.@-] stripped.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using Interfaces;
using LotteryManager.Controls;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Meebey.SmartIrc4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using CookComputing.XmlRpc;
using LotteryManager.Interfaces;
using System.Net;
using System.Numerics;
using System.Text;
using Combinatorial;

namespace LotteryManager
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : KryptonForm
	{
		/// <summary>
		/// Container the designer code registers its components in; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Its selected page decides, through kryptonNavigator1_SelectedPageChanged, which managed
		/// panel Panels shows.
		/// </summary>
		private KryptonNavigator Navigator;
		private KryptonPage PicksPage;
		private KryptonPage DrawingsPage;
		private KryptonSplitContainer kryptonSplitContainer1;
		private KryptonManager kryptonManager1;
		/// <summary>
		/// The selected panel here also decides which list the select-all, copy and delete commands
		/// act on, through ShownList.
		/// </summary>
		private PanelManager Panels;
		private ManagedPanel GamesPanel;
		private ManagedPanel PicksPanel;
		private ManagedPanel DrawingsPanel;
		private KryptonHeaderGroup DrawsHeaderGroup;
		private KryptonHeaderGroup PicksHeaderGroup;
		private KryptonPage GamesPage;
		private System.Windows.Forms.TreeView GamesTree;
		private KryptonHeaderGroup GamesHeaderGroup;
		private System.Windows.Forms.ListView lvwGames;
		private System.Windows.Forms.ListView lvwPicks;
		private System.Windows.Forms.ListView lvwDrawings;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private KryptonPage WinningsPage;
		/// <summary>
		/// Holds LotteryStatisticGroup objects from the statistic plug-ins, added by Play; its
		/// selection drives ShowStatistic and the graph.
		/// </summary>
		private KryptonListBox StatsList;
		private ManagedPanel WinningsPanel;
		private KryptonHeaderGroup WinningHeaderGroup;
		private KryptonPage StatsPage;
		private ManagedPanel StatsPanel;
		private System.Windows.Forms.ListView lvwWinnings;
		/// <summary>
		/// Key counter for threadHolder, raised once per chat connection; it is static, so it is
		/// shared by every Form1 in the process.
		/// </summary>
		public static int threadCount = 0;
		private KryptonNavigator StatsHeaderGroup;
		private KryptonPage kryptonPage1;
		/// <summary>
		/// Filled by NewWorkspace with Favorite, Wheel, Random and All; ChosenType turns the
		/// selection into a pick type filter for the winnings list.
		/// </summary>
		private KryptonListBox WinningsList;
		private KryptonPage kryptonPage2;
		/// <summary>
		/// Same four entries as WinningsList; its choice filters lvwPicks through
		/// PicksList_Refresh.
		/// </summary>
		private KryptonListBox PicksList;
		/// <summary>
		/// Holds All and "Last N"; DrawingsList_SelectedIndexChanged treats index 0 (or no
		/// selection) as all drawings and any other as the cutoff.
		/// </summary>
		private KryptonListBox DrawingsList;
		private KryptonRibbon kryptonRibbon1;
		private KryptonRibbonTab WorkspaceTab;
		private KryptonRibbonGroup kryptonRibbonGroup1;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton1;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton2;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton3;
		private KryptonRibbonGroup kryptonRibbonGroup2;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton4;
		private KryptonRibbonGroupButton EditCopy;
		private KryptonRibbonGroupButton EditDelete;
		private KryptonRibbonGroup kryptonRibbonGroup3;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
		private KryptonRibbonGroupButton SettingsButton;
		private KryptonRibbonTab PicksTab;
		private KryptonRibbonTab DrawingsTab;
		private KryptonRibbonGroup kryptonRibbonGroup4;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton8;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton9;
		private KryptonRibbonGroup kryptonRibbonGroup6;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton14;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton15;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton11;
		private KryptonRibbonGroup kryptonRibbonGroup5;
		private KryptonRibbonGroup kryptonRibbonGroup7;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton12;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton13;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton16;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton17;
		private KryptonRibbonGroup kryptonRibbonGroup8;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton18;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton19;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton20;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton21;
		private KryptonRibbonTab GamesTab;
		private KryptonRibbonGroup kryptonRibbonGroup9;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
		private KryptonRibbonGroupButton AddGame;
		private KryptonRibbonGroup kryptonRibbonGroup10;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
		private KryptonRibbonGroupButton PlayGame;
		private KryptonRibbonGroupButton ChangeGame;
		private KryptonRibbonGroupButton ShowGameInfo;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton26;
		private KryptonRibbonGroup kryptonRibbonGroup11;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton5;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton6;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton7;
		private KryptonRibbonGroup kryptonRibbonGroup12;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton22;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton10;
		/// <summary>
		/// The current workspace; NewWorkspace replaces it, and the WheelShort and DrawingUpdate
		/// dialogs get the field by ref.
		/// </summary>
		private GameWorkspace Workspace;
		private KryptonPage NewsPage;
		private ManagedPanel NewsPanel;
		private KryptonListBox lstNews;
		private KryptonRibbonGroup kryptonRibbonGroup13;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
		private KryptonRibbonGroupButton FeedAdd;
		private KryptonRibbonGroupButton FeedUpdate;
		private KryptonSplitContainer NewsSplitPanel;
		private KryptonHeaderGroup kryptonHeaderGroup1;
		private KryptonDataGridView kryptonDataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn gridTitle;
		private System.Windows.Forms.DataGridViewTextBoxColumn gridDate;
		/// <summary>
		/// Shows the selected news item as generated HTML in kryptonDataGridView1_SelectionChanged.
		/// </summary>
		private System.Windows.Forms.WebBrowser BrowseNews;
		private KryptonRibbonGroup kryptonRibbonGroup14;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton24;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton27;
		private KryptonContextMenuItem AppMenuNew;
		private ButtonSpecAppMenu AppButtonExit;
		private KryptonContextMenuItem AppMenuOpen;
		private KryptonContextMenuItem AppMenuSave;
		private ButtonSpecAppMenu AppButtonSettings;
		/// <summary>
		/// Chart on the statistics graph page; DrawGraph fills its Bars, title and axis range.
		/// </summary>
		private NChartControl nChartControl1;
		private KryptonPage ChatPage;
		private ManagedPanel ChatPanel;
		private KryptonSplitContainer kryptonSplitContainer2;
		private KryptonHeaderGroup ChatUserListGroup;
		private KryptonNavigator ChatNavigator;
		/// <summary>
		/// Channel names in the same order as Workspace.ChatChannels, so its SelectedIndex is used
		/// directly as an index into that list.
		/// </summary>
		private KryptonListBox ChatList;
		/// <summary>
		/// Nicks of the current channel, rebuilt on names, join and part events; its context menu
		/// opens private message pages.
		/// </summary>
		private KryptonListBox ChatUserList;
		private ButtonSpecAppMenu AppButtonNew;
		private ButtonSpecAppMenu AppButtonOpen;
		private ButtonSpecAppMenu AppButtonSave;
		/// <summary>
		/// Table of the selected statistic group, filled by ShowStatistic and read back by Publish
		/// and DrawGraph.
		/// </summary>
		private ListView lvwStatistics;
		/// <summary>
		/// The one IRC connection of the form, so only one server is in use at a time;
		/// ChatList_SelectedIndexChanged refuses another server while connected.
		/// </summary>
		private IrcClient chatclient;
        /// <summary> 
        /// Column sorter object for queue list display
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

		/// <summary>
		/// Releases the designer container when disposing is true, then lets the base form dispose
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}

}

namespace LotteryManager
{
    public partial class Form1 : KryptonForm
    {
        /// <summary>
        /// Keeps each chat listener thread under the threadCount value it was started with.
        /// </summary>
        private Hashtable threadHolder = new Hashtable();

        /// <summary>
        /// InitializeComponent must run first so the controls exist before LoadSettings and the IRC
        /// handlers refer to them; no connection is made here, only when a channel is picked in
        /// ChatList.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            LoadSettings();
            lvwColumnSorter = new ListViewColumnSorter();
            //Now for the IRC chat
            chatclient = new IrcClient();
            // Every IRC event below is handled by a method of this form; StartIRC Invokes Listen
            // on the UI thread, so these handlers run there and can touch controls directly.
            chatclient.OnConnected += new EventHandler(chatclient_OnConnected);
            chatclient.OnTopic += new TopicEventHandler(chatclient_OnTopic);
            chatclient.OnNames += new NamesEventHandler(chatclient_OnNames);
            chatclient.OnQueryMessage += new IrcEventHandler(chatclient_OnQueryMessage);
            chatclient.OnJoin += new JoinEventHandler(chatclient_OnJoin);
            chatclient.OnPart += new PartEventHandler(chatclient_OnPart);
            chatclient.OnChannelMessage += new IrcEventHandler(chatclient_OnChannelMessage);
            chatclient.OnTopicChange += new TopicChangeEventHandler(chatclient_OnTopicChange);
            chatclient.OnQuit += new QuitEventHandler(chatclient_OnQuit);
            chatclient.OnChannelAction += new ActionEventHandler(chatclient_OnChannelAction);
            chatclient.OnChannelNotice += new IrcEventHandler(chatclient_OnChannelNotice);
            chatclient.OnNickChange += new NickChangeEventHandler(chatclient_OnNickChange);
            chatclient.OnCtcpRequest += new CtcpEventHandler(chatclient_OnCtcpRequest);
            chatclient.OnCtcpReply += new CtcpEventHandler(chatclient_OnCtcpReply);
            chatclient.OnAway += new AwayEventHandler(chatclient_OnAway);
            chatclient.OnModeChange += new IrcEventHandler(chatclient_OnModeChange);
            chatclient.OnQueryAction += new ActionEventHandler(chatclient_OnQueryAction);
            chatclient.OnQueryNotice += new IrcEventHandler(chatclient_OnQueryNotice);

        }

        /// <summary>
        /// Prepares the chat page: a context menu on the user list, then the channels of every chat
        /// plug-in gathered into Workspace.ChatChannels and listed in ChatList.
        /// </summary>
        private void LoadChat()
        {


            // The one menu entry opens, or reuses, a private page for the user selected in
            // ChatUserList.
            ContextMenu messagemenucontext = new ContextMenu();
            MenuItem messageitem = messagemenucontext.MenuItems.Add("Send Private Message");
            messageitem.Click += new System.EventHandler(messageitem_Click);
            this.ChatUserList.ContextMenu = messagemenucontext;

            foreach (global::Interfaces.Plugin p in Workspace.Plugins)
            {
                if (p.Type == global::Interfaces.PluginType.Chat)
                {
                    global::Interfaces.IChatPlugin chatPlugin = (global::Interfaces.IChatPlugin)p.PluginInterface;

                    // A plug-in is initialized only while it has no channels yet, so one that
                    // already holds channels is not initialized again.
                    if (chatPlugin.ChatChannels.Count == 0)
                    {
                        chatPlugin.Initialize();
                    }

                    // Channels are appended in plug-in order; that order is what ChatList shows
                    // and what its indexes refer to.
                    foreach (global::Interfaces.LotteryChatChannel channel in chatPlugin.ChatChannels)
                    {
                        Workspace.ChatChannels.Add(channel);
                    }
                }
            }


            // Cleared before refilling so the list matches Workspace.ChatChannels index for index.
            ChatList.Items.Clear();

            foreach (global::Interfaces.LotteryChatChannel channel in Workspace.ChatChannels)
            {
                ChatList.Items.Add(channel.Name);
            }


            // The chat page is made visible only after the channel list is ready.
            ChatPage.Visible = true;
        }

        /// <summary>
        /// Needs a user selected in ChatUserList; the page is created with the prefix priv_, so a
        /// nick such as "bob" gets a page named "priv_bob".
        /// </summary>
        void messageitem_Click(object sender, EventArgs e)
        {
            if (ChatUserList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a user");
                return;
            }

            // The raw nick is kept as the page text, which text_KeyDown later uses as the message
            // target.
            string name = ChatUserList.SelectedItem.ToString();

            // An existing private page is reused rather than duplicated; its name is stripped as
            // ChatAddPage strips it.
            if (ChatNavigator.Pages["priv_" + Regex.Replace(name, @"[^\w\.@-]", "")] == null)
            {
                ChatAddPage(name, "priv_");
            }
        }

        /// <summary>
        /// When a chat page is closed while connected, the channel named by its text is parted, but
        /// only if the client has joined it; a private page's text is a nick, which is not in
        /// JoinedChannels, so closing it sends nothing.
        /// </summary>
        void ChatNavigator_CloseAction(object sender, CloseActionEventArgs e)
        {
            if (chatclient.IsConnected) //we're leaving the channel, so let's notify that
            {
                string delchan = e.Item.Text;

                if (chatclient.JoinedChannels.Contains(delchan))
                {
                    chatclient.RfcPart(e.Item.Text);
                }



            }
        }

        /// <summary>
        /// Runs on the background thread started by ChatList_SelectedIndexChanged and keeps handing
        /// the socket reading to the UI thread.
        /// </summary>
        private void StartIRC()
        {
            try
            {
                // The loop ends once the client is disconnected, as Form1_FormClosing does.
                while (chatclient.IsConnected)
                {
                    //NOTE: You just use a .Invoke method instead of a .BeginInvoke
                    IRCListenDelegate id = new IRCListenDelegate(IRCListen);
                    // Invoke waits until Listen(false) has run on the UI thread, so every IRC
                    // event handler fires there.
                    this.Invoke(id, new object[] { false });
                    // The short sleep between rounds keeps the loop from spinning at full speed.
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (Exception er)
            {
                // Invoke fails once the closed form's handle is gone: that is no error to show.
                if (IsHandleCreated)
                    MessageBox.Show(er.Message, "IRC Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //this is our thread proc. It listens to our irc object for new messages.
        private void IRCListen(bool val)
        {
            // Reading messages through the client raises the On... events subscribed in the
            // constructor.
            chatclient.Listen(val);
        }

        /// <summary>
        /// Picking a channel either switches channels on the connected server, asks to disconnect
        /// when the channel is on another server, or connects to the channel's server and starts
        /// listening; chatclient_OnConnected then logs in and joins the selected channel. With no
        /// selection, the -1 index throws and the error is shown.
        /// </summary>
        private void ChatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chatclient.IsConnected)
                {
                    // Only a channel on the server already connected to can be joined without
                    // reconnecting.
                    if (chatclient.Address == Workspace.ChatChannels[ChatList.SelectedIndex].Server)
                    {
                        string channame = Workspace.ChatChannels[ChatList.SelectedIndex].Name;

                        //has to leave all the channels it's in before joining another
                        if (chatclient.JoinedChannels.Count != 0 && chatclient.JoinedChannels[0] != channame)
                        {
                            string leavechan = chatclient.JoinedChannels[0];
                            chatclient.RfcPart(leavechan);

                        }

                        if (chatclient.JoinedChannels.Contains(channame))
                        {
                            MessageBox.Show("You already joined this channel");
                        }
                        else
                        {
                            chatclient.RfcJoin(channame);
                        }

                        // Returns so a connected client never reaches the Connect call below.
                        return;
                    }

                    MessageBox.Show("Please disconnect from current server to change rooms.", "Please disconnect", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Not connected yet: the server and port come from the chosen channel, read by the
                // same index ChatList shares with Workspace.ChatChannels.
                string server = Workspace.ChatChannels[ChatList.SelectedIndex].Server;
                int port = Workspace.ChatChannels[ChatList.SelectedIndex].Port;


                //Normal IRC Crud
                chatclient.CtcpVersion = Application.ProductName;

                // 200 ms between outgoing lines, reconnection on loss, and channel syncing so that
                // GetChannel in the join and part handlers has user lists to read.
                chatclient.SendDelay = 200;
                chatclient.AutoRetry = true;
                chatclient.ActiveChannelSyncing = true;

                //Here we connect to the irc server
                chatclient.Connect(server, port);

                // A new listener thread per connection; it ends by itself once IsConnected turns
                // false.
                Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(StartIRC));
                // The key is the counter before the increment and the name uses it after: the
                // first thread is stored under 0 and named "Thread ID: 1".
                threadHolder.Add(threadCount++, t);
                t.Name = "Thread ID: " + threadCount;
                // A background thread does not keep the process alive after the form closes.
                t.IsBackground = true;
                //allows this thread to be killed when the form is closed
                t.Start();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "ChatList Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //client events
        void chatclient_OnQueryNotice(object sender, IrcEventArgs e)
        {
            // A private notice is written to the sender's private page, which is created on first
            // use.
            try
            {
                if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("NOTICE"))
                {
                    // The text kept runs from the NOTICE command to the end: a raw ":bob!u@h
                    // NOTICE me :hi" gives "NOTICE me :hi".
                    int ind = e.Data.RawMessage.IndexOf("NOTICE");
                    string message = e.Data.RawMessage.Substring(ind);


                    if (e.Data.Nick != null)
                    {

                        // Same stripping as ChatAddPage, so a nick "bob|away" is looked up as
                        // "priv_bobaway", the name its page was given.
                        string pagename = "priv_" + Regex.Replace(e.Data.Nick, @"[^\w\.@-]", "");
                        if (ChatNavigator.Pages[pagename] == null)
                        {
                            ChatAddPage(e.Data.Nick, "priv_");
                        }

                        // Read again after ChatAddPage so the page just created is the one written
                        // to.
                        KryptonPage page = ChatNavigator.Pages[pagename];

                        if (e.Data.Nick != null)
                        {
                            ChatBoxUpdate(page, e.Data.Nick + " sent notice: \n" + message);
                        }
                        else if (e.Data.From != null)
                        {
                            ChatBoxUpdate(page, e.Data.From + " sent notice: \n" + message);
                        }
                    }

                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        void chatclient_OnQueryAction(object sender, ActionEventArgs e)
        {
            try
            {
                // Only raw lines carrying ACTION and a nick are shown, as "nick action text" on
                // that nick's private page.
                if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("ACTION") && e.Data.Nick != null)
                {

                    // Same page-per-nick rule as private messages, with the page name stripped as
                    // ChatAddPage strips it.
                    string pagename = "priv_" + Regex.Replace(e.Data.Nick, @"[^\w\.@-]", "");
                    if (ChatNavigator.Pages[pagename] == null)
                    {
                        ChatAddPage(e.Data.Nick, "priv_");
                    }

                    KryptonPage page = ChatNavigator.Pages[pagename];
                    ChatBoxUpdate(page, e.Data.Nick + " " + e.ActionMessage);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        /// <summary>
        /// Mode changes are written to the channel's page; when the raw line has no MODE, mode
        /// stays empty and only the setter is shown.
        /// </summary>
        void chatclient_OnModeChange(object sender, IrcEventArgs e)
        {
            try
            {
                string mode = string.Empty;

                // The text kept runs from the MODE command on, e.g. "MODE #lotto +o bob".
                if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("MODE"))
                {
                    int ind = e.Data.RawMessage.IndexOf("MODE");
                    mode = e.Data.RawMessage.Substring(ind);
                }

                // The nick is preferred; From is used for messages without one, such as those from
                // a server.
                if (e.Data.Nick != null)
                {
                    ChatBoxUpdate(e.Data.Channel, e.Data.Nick + " sets mode: \n" + mode);
                }
                else if (e.Data.From != null)
                {
                    ChatBoxUpdate(e.Data.Channel, e.Data.From + " sets mode: \n" + mode);
                }


            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Channel Mode Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Away replies pop up a box rather than going to a chat page.
        /// </summary>
        void chatclient_OnAway(object sender, AwayEventArgs e)
        {
            MessageBox.Show("Away Message: " + e.Who + e.AwayMessage);
        }
        /// <summary>
        /// A CTCP reply is shown as the command followed by the message text.
        /// </summary>
        void chatclient_OnCtcpReply(object sender, CtcpEventArgs e)
        {
            MessageBox.Show(e.CtcpCommand + e.Data.Message);
        }
        /// <summary>
        /// CTCP requests are written to a chat page only when they came through a channel.
        /// </summary>
        void chatclient_OnCtcpRequest(object sender, CtcpEventArgs e)
        {
            if (e.Data.Channel != null)
            {
                ChatBoxUpdate(e.Data.Channel, e.CtcpCommand + " " + e.CtcpParameter + "\n");
            }
        }
        /// <summary>
        /// The old nick is swapped for the new one only when the old one is in the list; the new
        /// nick goes to the end, not to the old position.
        /// </summary>
        void chatclient_OnNickChange(object sender, NickChangeEventArgs e)
        {
            try
            {
                if (ChatUserList.Items.Contains(e.OldNickname))
                {
                    ChatUserList.Items.Remove(e.OldNickname);
                    ChatUserList.Items.Add(e.NewNickname);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Nick Change Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Channel notices go to the channel's page with the text from NOTICE on, credited to the
        /// nick or, without one, to From.
        /// </summary>
        void chatclient_OnChannelNotice(object sender, IrcEventArgs e)
        {
            try
            {
                string message = string.Empty;

                if (e.Data.Channel != null)
                {
                    if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("NOTICE"))
                    {
                        int ind = e.Data.RawMessage.IndexOf("NOTICE");
                        message = e.Data.RawMessage.Substring(ind);
                    }

                    if (e.Data.Nick != null)
                    {
                        ChatBoxUpdate(e.Data.Channel, e.Data.Nick + " sent notice: \n" + message);
                    }
                    else if (e.Data.From != null)
                    {
                        ChatBoxUpdate(e.Data.Channel, e.Data.From + " sent notice: \n" + message);
                    }
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        /// <summary>
        /// The first call appends "nick action"; the second finds that same text searching back
        /// from the end and colors it purple.
        /// </summary>
        void chatclient_OnChannelAction(object sender, ActionEventArgs e)
        {

            ChatBoxUpdate(e.Data.Channel, e.Data.Nick + " " + e.ActionMessage);
            ChatBoxUpdate(e.Data.Channel, e.Data.Nick + " " + e.ActionMessage, Color.Purple);


        }
        /// <summary>
        /// The nick is removed from the user list even when the quit carries no channel.
        /// </summary>
        void chatclient_OnQuit(object sender, QuitEventArgs e)
        {
            try
            {
                if (e.Data.Channel != null)
                {
                    ChatBoxUpdate(e.Data.Channel, e.Who + " has quit");
                }

                ChatUserList.Items.Remove(e.Who);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Quit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The presence of a channel is checked on e.Data, while the page is chosen by e.Channel.
        /// </summary>
        void chatclient_OnTopicChange(object sender, TopicChangeEventArgs e)
        {
            if (e.Data.Channel != null)
            {
                ChatBoxUpdate(e.Channel, e.Who + " changed the topic: " + e.NewTopic);
            }
        }
        /// <summary>
        /// Appends "&lt;nick&gt; text", then colors the last occurrence of the nick in the box: for
        /// "&lt;bob&gt; hi bob" that is the second "bob".
        /// </summary>
        void chatclient_OnChannelMessage(object sender, IrcEventArgs e)
        {
            if (e.Data.Channel != null)
            {
                ChatBoxUpdate(e.Data.Channel, "<" + e.Data.Nick + "> " + e.Data.Message);
                ChatBoxUpdate(e.Data.Channel, e.Data.Nick, Color.Red);
            }
        }
        /// <summary>
        /// When this client parts, the channel's page is closed; when someone else parts, the
        /// departure is written and the user list and its heading are rebuilt from the synced
        /// channel.
        /// </summary>
        void chatclient_OnPart(object sender, PartEventArgs e)
        {
            if (chatclient.IsMe(e.Who))
            {
                if (e.Channel != null)
                {
                    //get rid all those pesky characters for the tab key

                    string chan = Regex.Replace(e.Channel, @"[^\w\.@-]", "");
                    // PerformCloseAction also raises ChatNavigator_CloseAction, which parts only
                    // while the client still lists the channel as joined.
                    ChatNavigator.PerformCloseAction(ChatNavigator.Pages[chan]);

                }
            }
            else
            {
                if (e.Channel != null)
                {
                    string chan = Regex.Replace(e.Channel, @"[^\w\.@-]", "");

                    KryptonRichTextBox box = (KryptonRichTextBox)ChatNavigator.Pages[chan].Controls["messages"];

                    // A part message, when given, is added in brackets on the next line.
                    if (e.PartMessage.Length > 0)
                    {
                        ChatBoxUpdate(e.Channel, e.Data.Nick + " has left " + e.Channel + "\n(" + e.PartMessage + ")");
                    }
                    else
                    {
                        ChatBoxUpdate(e.Channel, e.Data.Nick + " has left " + e.Channel);
                    }


                    // The list is rebuilt rather than edited, so it always matches the channel's
                    // synced users.
                    ChatUserList.Items.Clear();

                    Meebey.SmartIrc4net.Channel channel = chatclient.GetChannel(e.Channel);


                    foreach (DictionaryEntry entry in channel.Users)
                    {
                        ChannelUser user = (ChannelUser)entry.Value;
                        ChatUserList.Items.Add(user.Nick);
                    }

                    // E.g. 12 users with limit 0 give the heading "Users: 12(User limit 0)"; no
                    // space is added before the bracket.
                    string limit = "(User limit " + channel.UserLimit.ToString() + ")";

                    ChatUserListGroup.ValuesSecondary.Heading = "Users: " + channel.Users.Count.ToString() + limit;
                }
            }
        }

        //Updates text to screen
        private void ChatBoxUpdate(string channel, string message)
        {
            // Writes a line to the page of a channel; every error, including a page that does not
            // exist, is caught and shown in a message box.
            try
            {
                //get rid all those pesky characters for the tab key
                string chan = Regex.Replace(channel, @"[^\w\.@-]", "");


                // A name made only of stripped characters, such as "#", maps to no page, so
                // nothing is written.
                if (chan == "")
                {
                    return;
                }

                // The path page "chan", table "irctbl_chan", box "ircmsg_chan" is the one
                // ChatAddPage builds; a missing page makes the chain throw before the null check.
                KryptonRichTextBox box = (KryptonRichTextBox)ChatNavigator.Pages[chan].Controls["irctbl_" + chan].Controls["ircmsg_" + chan];


                if (box != null)
                {
                    box.AppendText(message + Environment.NewLine);
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Chat Box Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the channel overload but starts from a page already found, so it also works for
        /// private pages whose names carry the priv_ prefix.
        /// </summary>
        private void ChatBoxUpdate(KryptonPage page, string message)
        {
            try
            {
                // The table and box names come from the page name, so a page named "priv_bob"
                // holds "irctbl_priv_bob" and "ircmsg_priv_bob".
                KryptonRichTextBox box = (KryptonRichTextBox)page.Controls["irctbl_" + page.Name].Controls["ircmsg_" + page.Name];

                if (box != null)
                {
                    box.AppendText(message + Environment.NewLine);
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Chat Box Page Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Colors the last occurrence of a text in a channel's box; it adds no text, so it is
        /// called after the text-writing overload.
        /// </summary>
        private void ChatBoxUpdate(string channel, string nick, Color color)
        {
            try
            {

                //get rid all those pesky characters for the tab key
                string chan = Regex.Replace(channel, @"[^\w\.@-]", "");

                if (chan == "")
                {
                    return;
                }

                KryptonRichTextBox box = (KryptonRichTextBox)ChatNavigator.Pages[chan].Controls["irctbl_" + chan].Controls["ircmsg_" + chan];

                if (box != null)
                {
                    // Find with Reverse searches from the end and selects what it finds, so
                    // SelectionColor colors that match; case must match, and on no match (-1)
                    // nothing is colored.
                    if (box.Find(nick, 0, box.TextLength, RichTextBoxFinds.MatchCase | RichTextBoxFinds.Reverse) >= 0)
                        box.SelectionColor = color;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Chat Box Color Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Builds a chat page: its Text keeps the raw name, which text_KeyDown and
        /// ChatNavigator_CloseAction use as the IRC target, while its Name is the prefix plus the
        /// stripped name, which the ChatBoxUpdate lookups use.
        /// </summary>
        private void ChatAddPage(string pagename, string pageprefix)
        {

            KryptonPage page = new KryptonPage();
            page.Text = pagename;
            page.Name = pageprefix + Regex.Replace(pagename, @"[^\w\.@-]", "");

            //create textbox
            KryptonRichTextBox messages = new KryptonRichTextBox();
            // The box name must stay "ircmsg_" plus the page name, or ChatBoxUpdate finds nothing.
            messages.Name = "ircmsg_" + page.Name;
            messages.ReadOnly = true;
            messages.Dock = DockStyle.Fill;

            TableLayoutPanel tbl = new TableLayoutPanel();
            // The table name must stay "irctbl_" plus the page name for the same lookup.
            tbl.Name = "irctbl_" + page.Name;
            tbl.Dock = DockStyle.Fill;
            tbl.Size = new Size(367, 317);
            tbl.ColumnCount = 1;
            tbl.Location = new Point(0, 0);
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tbl.RowCount = 2;
            // Messages take 90% of the height and the input line the remaining 10%.
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 90));
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 10));

            KryptonTextBox input = new KryptonTextBox();
            input.Dock = DockStyle.Fill;
            // Each page's input sends on Enter through text_KeyDown.
            input.KeyDown += new KeyEventHandler(text_KeyDown);

            tbl.Controls.Add(messages, 0, 0);
            // The input sits in the table, which sits in the page; text_KeyDown reaches the page
            // through Parent.Parent and relies on this nesting.
            tbl.Controls.Add(input, 0, 1);

            page.Controls.Add(tbl);

            this.ChatNavigator.Pages.Add(page);

        }

        //join event
        private void chatclient_OnJoin(object sender, JoinEventArgs e)
        {
            // This client's own join opens the channel's page and greets in green; anyone else's
            // join is written and the user list rebuilt.
            if (chatclient.IsMe(e.Who))
            {
                if (e.Channel != null)
                {
                    ChatAddPage(e.Channel, string.Empty);  //get rid all those pesky characters for the channel name

                    ChatBoxUpdate(e.Channel, "now talking in " + e.Channel);
                    ChatBoxUpdate(e.Channel, "now talking in " + e.Channel, Color.Green);
                }
            }
            else
            {
                if (e.Channel != null)
                {
                    ChatBoxUpdate(e.Channel, e.Data.Nick + " has joined " + e.Data.Channel);
                    // The joiner's nick is colored red at its last occurrence, which is in the
                    // line just written.
                    ChatBoxUpdate(e.Channel, e.Who, Color.Red);

                    ChatUserList.Items.Clear();
                    Meebey.SmartIrc4net.Channel channel = chatclient.GetChannel(e.Channel);


                    foreach (DictionaryEntry entry in channel.Users)
                    {
                        ChannelUser user = (ChannelUser)entry.Value;

                        ChatUserList.Items.Add(user.Nick);
                    }

                    string limit = "(User limit " + channel.UserLimit.ToString() + ")";

                    ChatUserListGroup.ValuesSecondary.Heading = "Users: " + channel.Users.Count.ToString() + limit;
                }
            }


        }

        /// <summary>
        /// Enter on a chat input sends its text to the page's target, the channel or nick in
        /// page.Text, and echoes it locally; an empty input is ignored.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            KryptonTextBox box = sender as KryptonTextBox;

            if (e.KeyCode == Keys.Return && box.Text.Length > 0)  //return button
            {
                // A line starting with '/' is cleared and never sent, so IRC commands cannot be
                // typed here.
                if (box.Text[0] == '/') { box.Text = string.Empty; return; }

                // When not connected the text stays in the box.
                if (chatclient.IsConnected)
                {

                    KryptonPage page = (KryptonPage)box.Parent.Parent;

                    chatclient.SendMessage(SendType.Message, page.Text, box.Text);
                    ChatBoxUpdate(page, "<" + chatclient.Nickname + "> " + box.Text);
                    // page.Name goes through the string overload's stripping, which leaves an
                    // already stripped name such as "priv_bob" unchanged.
                    ChatBoxUpdate(page.Name, chatclient.Nickname, Color.Blue);
                    box.Text = string.Empty;


                }
            }
        }

        private void chatclient_OnQueryMessage(object sender, IrcEventArgs e)
        {
            // Only raw PRIVMSG lines with a nick are shown, on that nick's private page.
            if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("PRIVMSG") && e.Data.Nick != null)
            {

                // The first private message from a nick opens its page, and later ones reuse it.
                // The page name is stripped as ChatAddPage strips it.
                string pagename = "priv_" + Regex.Replace(e.Data.Nick, @"[^\w\.@-]", "");
                if (ChatNavigator.Pages[pagename] == null)
                {
                    ChatAddPage(e.Data.Nick, "priv_");
                }

                KryptonPage page = ChatNavigator.Pages[pagename];

                ChatBoxUpdate(page, "<" + e.Data.Nick + "> " + e.Data.Message);

            }

        }

        /// <summary>
        /// The names reply replaces the whole user list.
        /// </summary>
        private void chatclient_OnNames(object sender, NamesEventArgs e)
        {
            ChatUserList.Items.Clear();
            foreach (string s in e.UserList)
            {
                ChatUserList.Items.Add(s);
            }
        }

        /// <summary>
        /// The topic sent on joining is written and then colored orange.
        /// </summary>
        private void chatclient_OnTopic(object sender, TopicEventArgs e)
        {
            if (e.Channel != null)
            {
                ChatBoxUpdate(e.Channel, "Topic: " + e.Topic);
                ChatBoxUpdate(e.Channel, "Topic: " + e.Topic, Color.Orange);
            }
        }

        /// <summary>
        /// After connecting, logs in with the saved name and nick and joins the channel selected in
        /// ChatList; this needs that selection to be unchanged since the connect.
        /// </summary>
        void chatclient_OnConnected(object sender, EventArgs e)
        {
            string name = UserSettings.Default.chatname;
            string nick = UserSettings.Default.chatnick;

            // An empty saved name becomes "lottery player".
            if (name == string.Empty)
            {
                name = "lottery player";
            }

            if (nick == string.Empty)
            {
                // Random.Next excludes its upper bound, so the nick runs from "lottouser1" to
                // "lottouser999".
                Random rnd = new Random();
                int i = rnd.Next(1, 1000);
                nick = "lottouser" + i;
            }

            chatclient.Login(nick, name);
            string channel = Workspace.ChatChannels[ChatList.SelectedIndex].Name;
            chatclient.RfcJoin(channel);
        }

        /// <summary>
        /// Every later save of the user settings reaches Default_UserSettingsSaving.
        /// </summary>
        private void LoadSettings()
        {
            UserSettings.Default.SettingsSaving += new SettingsSavingEventHandler(Default_UserSettingsSaving);
        }

        /// <summary>
        /// Applies a saved theme immediately and, while connected, asks the server for the saved
        /// nick.
        /// </summary>
        void Default_UserSettingsSaving(object sender, CancelEventArgs e)
        {
            kryptonManager1.GlobalPaletteMode = UserSettings.Default.theme;

            //change the nick if it's connected and the chat nickname settings have been changed
            if (chatclient.IsConnected)
            {
                // A nick request is sent only when the saved nick is set and differs from the
                // current one.
                if (UserSettings.Default.chatnick != string.Empty && UserSettings.Default.chatnick != chatclient.Nickname)
                {
                    chatclient.RfcNick(UserSettings.Default.chatnick);
                }
            }

        }

        /// <summary>
        /// Reopens the last workspace at startup when that option is on and the file still exists;
        /// otherwise starts an empty workspace listing all games.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (UserSettings.Default.workspace_startup && File.Exists(UserSettings.Default.workspace))
            {
                LoadWorkspace(UserSettings.Default.workspace);
                OpenFile(UserSettings.Default.workspace);
            }
            else
            {
                this.NewWorkspace();
                this.LoadGames(string.Empty);
            }
        }

        /// <summary>
        /// Each RowChanged event of the picks table appends one list item built from the row, which
        /// is how AddPick, AddWheel and CopyRows rows reach the list.
        /// </summary>
        private void Picks_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            this.lvwPicks.BeginUpdate();
            LotteryManager.Interfaces.Pick pick = new LotteryManager.Interfaces.Pick(this.Workspace.SelectedGame, e.Row);
            this.lvwPicks.Items.Add(pick.ToListViewItem());
            this.lvwPicks.EndUpdate();
        }

        /// <summary>
        /// Clearing the table empties its list too.
        /// </summary>
        private void Picks_TableCleared(object sender, System.Data.DataTableClearEventArgs e)
        {
            this.lvwPicks.Items.Clear();
        }

        /// <summary>
        /// Same as for picks, for the drawings table and list.
        /// </summary>
        private void Drawings_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            this.lvwDrawings.BeginUpdate();
            LotteryManager.Interfaces.Pick pick = new LotteryManager.Interfaces.Pick(this.Workspace.SelectedGame, e.Row);
            this.lvwDrawings.Items.Add(pick.ToListViewItem());
            this.lvwDrawings.EndUpdate();
        }

        private void Drawings_TableCleared(object sender, System.Data.DataTableClearEventArgs e)
        {
            this.lvwDrawings.Items.Clear();
        }

        #region Workspace
        /// <summary>
        /// Invoked on the UI thread by StartIRC to read what the chat server sent.
        /// </summary>
        private delegate void IRCListenDelegate(bool val);

        /// <summary>
        /// A fresh workspace: the plug-ins are loaded and their games, wheels, filters, news feeds
        /// and chat channels are put into it and into the lists.
        /// </summary>
        internal void NewWorkspace()
        {
            // Event handlers are hooked before LoadPlugins, so games added during plug-in loading
            // already raise GameInfoAdded and fill Countries and States.
            Workspace = new GameWorkspace();
            Workspace.GameInfoAdded += new GameWorkspace.GameInfoAdd(Workspace_GameInfoAdded);
            Workspace.NewsfeedAdded += new GameWorkspace.NewsfeedAdd(Workspace_NewsfeedAdded);
            Workspace.OnDrawingsUpdated += new GameWorkspace.DrawingsUpdate(Workspace_OnDrawingsUpdated);
            Workspace.OnGameChanged += new GameWorkspace.GameChange(Workspace_OnGameChanged);
            Workspace.Plugins.LoadPlugins();

            // Every plug-in gets the workspace before its Initialize; statistic plug-ins are set
            // up in Play and chat plug-ins in LoadChat.
            foreach (Plugin p in Workspace.Plugins)
            {
                p.PluginInterface.SetWorkspace(Workspace);
                switch (p.Type)
                {
                    case PluginType.Game:
                        p.PluginInterface.Initialize();
                        foreach (GameInfo info in ((IGamePlugin)p.PluginInterface).Games)
                            Workspace.AddGameInfo(info);
                        break;
                    case PluginType.Wheel:
                        p.PluginInterface.Initialize();
                        foreach (LotteryWheel wheel in ((IWheelPlugin)p.PluginInterface).Wheels)
                            Workspace.Wheels.Add(wheel);
                        break;
                    case PluginType.Filter:
                        p.PluginInterface.Initialize();
                        foreach (IFilter filter in ((IFilterPlugin)p.PluginInterface).Filters)
                            Workspace.Filters.Add(filter);
                        break;
                    case PluginType.Newsfeed:
                        p.PluginInterface.Initialize();
                        foreach (RssFeed feed in ((INewsfeedPlugin)p.PluginInterface).Newsfeeds)
                            Workspace.Newsfeeds.Add(feed);
                        break;
                }
            }

            // Views and lists are reset for the new workspace: no game is selected yet, so the
            // game lists are left without columns.
            ClearGameViews();
            FillList(PicksList, "Favorite", "Wheel", "Random", "All");
            FillList(WinningsList, "Favorite", "Wheel", "Random", "All");
            // With a DrawingCutoff of 10 the second entry reads "Last 10";
            // DrawingsList_SelectedIndexChanged uses index 0 for All.
            FillList(DrawingsList, "All", "Last " + Workspace.DrawingCutoff);
            // Called directly to list the feeds the plug-ins added.
            Workspace_NewsfeedAdded();
            LoadChat();
        }

        /// <summary>
        /// Replaces a list's entries with the given texts in order.
        /// </summary>
        private static void FillList(KryptonListBox list, params string[] items)
        {
            list.Items.Clear();
            list.Items.AddRange(items);
        }

        /// <summary>
        /// A new workspace for the file, before OpenFile reads it.
        /// </summary>
        private void LoadWorkspace(string file)
        {
            // A fresh workspace with all games listed; Filename is set here, and OpenFile then
            // selects the game and fills the tables.
            NewWorkspace();
            LoadGames(string.Empty);
            Workspace.Filename = file;
        }

        /// <summary>
        /// Selects the game a workspace file was saved with and refills its drawings and picks.
        /// </summary>
        internal void OpenFile(string file)
        {
            // Reads a file written by SaveFile and plays the installed game with the same name and
            // state; the country is not compared.
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            // Only the first Game row is used; a file without one throws here.
            DataRow game = ds.Tables["Game"].Rows[0];

            foreach (DataRow row in Workspace.Games.Rows)
            {
                if ((string)row["Name"] == (string)game["Name"] && (string)row["State"] == (string)game["State"])
                {
                    Play((int)row["ID"]);
                    break;
                }
            }

            // No installed game matched, so nothing is played; the exception reaches the caller,
            // which shows it on Open.
            if (Workspace.SelectedGame == null)
                throw new InvalidDataException("The game " + game["Name"] + " of " + file + " is not installed.");

            // Rows are added after Play hooked the tables, so they appear in the lists as they are
            // copied.
            CopyRows(ds.Tables["Drawings"], Workspace.Drawings);
            CopyRows(ds.Tables["Picks"], Workspace.Picks);
            Workspace.Filename = file;
        }

        /// <summary>
        /// Copies saved rows into a workspace table column by column; a missing from-table copies
        /// nothing.
        /// </summary>
        private static void CopyRows(DataTable from, DataTable to)
        {
            if (from == null)
                return;

            foreach (DataRow saved in from.Rows)
            {
                DataRow row = to.NewRow();
                foreach (DataColumn col in to.Columns)
                {
                    // Columns absent from the file, or saved empty, keep the new row's default.
                    if (!from.Columns.Contains(col.ColumnName) || saved[col.ColumnName] == DBNull.Value)
                        continue;
                    // A DataSet read from XML without a schema holds text, so enum columns are
                    // parsed by name (e.g. "Favorite" to PickType.Favorite) and others converted,
                    // e.g. "12" to an Int32 12.
                    if (col.DataType.IsEnum)
                        row[col] = Enum.Parse(col.DataType, (string)saved[col.ColumnName]);
                    else
                        row[col] = Convert.ChangeType(saved[col.ColumnName], col.DataType);
                }
                to.Rows.Add(row);
            }
        }

        /// <summary>
        /// Writes the selected game's name, country and state, its drawings and its picks to one
        /// XML file, and remembers the file as the last workspace.
        /// </summary>
        internal void SaveFile(string file)
        {
            // The DataSet name becomes the XML root, "Workspace"; SelectedGame must be set, which
            // the Save button checks first.
            DataSet ds = new DataSet("Workspace");
            DataTable game = ds.Tables.Add("Game");
            game.Columns.Add("Name");
            game.Columns.Add("Country");
            game.Columns.Add("State");
            game.Rows.Add(Workspace.SelectedGame.Name, Workspace.SelectedGame.Country, Workspace.SelectedGame.State);
            // Copies are added because a DataTable can belong to only one DataSet, and the
            // workspace's tables stay untouched.
            ds.Tables.Add(Workspace.Drawings.Copy());
            ds.Tables.Add(Workspace.Picks.Copy());
            // Written without a schema, which is why CopyRows converts values back from text.
            ds.WriteXml(file);

            Workspace.Filename = file;
            // Saved so Form1_Load can reopen this file at the next start.
            UserSettings.Default.workspace = file;
            UserSettings.Default.Save();
        }

        /// <summary>
        /// New workspace: rebuilt with its plug-ins and all games listed.
        /// </summary>
        private void kryptonRibbonGroupButton1_Click(object sender, EventArgs e)
        {
            NewWorkspace();
            LoadGames(string.Empty);
        }

        /// <summary>
        /// Opens a saved workspace; a failure is shown, though the workspace has been replaced by
        /// then.
        /// </summary>
        private void kryptonRibbonGroupButton2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Workspace (*.xml)|*.xml|All files (*.*)|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                LoadWorkspace(dialog.FileName);
                OpenFile(dialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saving needs a played game; the dialog starts at the workspace's current file name.
        /// </summary>
        private void kryptonRibbonGroupButton3_Click(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Workspace (*.xml)|*.xml";
            dialog.FileName = Workspace.Filename;
            if (dialog.ShowDialog() == DialogResult.OK)
                SaveFile(dialog.FileName);
        }

        /// <summary>
        /// The list of the panel shown.
        /// </summary>
        private ListView ShownList()
        {
            if (Panels.SelectedPanel == GamesPanel) return lvwGames;
            if (Panels.SelectedPanel == PicksPanel) return lvwPicks;
            if (Panels.SelectedPanel == DrawingsPanel) return lvwDrawings;
            if (Panels.SelectedPanel == WinningsPanel) return lvwWinnings;
            if (Panels.SelectedPanel == StatsPanel) return lvwStatistics;
            return null;
        }

        /// <summary>
        /// Selects every row of the shown list.
        /// </summary>
        private void kryptonRibbonGroupButton4_Click(object sender, EventArgs e)
        {
            ListView list = ShownList();
            if (list == null)
                return;

            foreach (ListViewItem item in list.Items)
                item.Selected = true;
        }

        /// <summary>
        /// The selected rows of a list as text lines, columns separated by tabs.
        /// </summary>
        internal static string CopyText(ListView list)
        {
            StringBuilder text = new StringBuilder();
            foreach (ListViewItem item in list.SelectedItems)
            {
                string[] cells = new string[item.SubItems.Count];
                for (int i = 0; i < cells.Length; i++)
                    cells[i] = item.SubItems[i].Text;
                text.AppendLine(string.Join("\t", cells));
            }
            return text.ToString();
        }

        /// <summary>
        /// Copies the selected rows of the shown list as tab-separated text.
        /// </summary>
        private void kryptonRibbonGroupButton5_Click(object sender, EventArgs e)
        {
            ListView list = ShownList();
            if (list == null || list.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the rows to copy.");
                return;
            }
            Clipboard.SetText(CopyText(list));
        }

        /// <summary>
        /// Removes the selected picks or drawings from their table and their list.
        /// </summary>
        internal void DeleteSelected(ListView list, DataTable table)
        {
            foreach (ListViewItem item in list.SelectedItems)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row["ID"].Equals(item.Tag))
                    {
                        table.Rows.Remove(row);
                        break;
                    }
                }
                // The item leaves the list even when no row matched it.
                list.Items.Remove(item);
            }
        }

        /// <summary>
        /// Only the picks and drawings lists can be deleted from; the table follows from which list
        /// is shown.
        /// </summary>
        private void kryptonRibbonGroupButton6_Click(object sender, EventArgs e)
        {
            ListView list = ShownList();
            if ((list != lvwPicks && list != lvwDrawings) || list.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the picks or drawings to delete.");
                return;
            }
            DeleteSelected(list, (list == lvwPicks) ? Workspace.Picks : Workspace.Drawings);
        }

        /// <summary>
        /// A property grid edits UserSettings.Default directly; OK saves (raising
        /// Default_UserSettingsSaving), while Cancel reloads the stored values and so drops the
        /// edits.
        /// </summary>
        private void kryptonRibbonGroupButton7_Click(object sender, EventArgs e)
        {
            Form settings = new Form();
            settings.Text = "Settings";
            settings.ClientSize = new Size(420, 480);
            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = UserSettings.Default;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 34;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            settings.Controls.Add(grid);
            settings.Controls.Add(buttons);
            settings.AcceptButton = ok;
            settings.CancelButton = cancel;

            if (settings.ShowDialog(this) == DialogResult.OK)
                UserSettings.Default.Save();
            else
                UserSettings.Default.Reload();
        }

        /// <summary>
        /// Shows README.md from the program's folder in a read-only monospaced box.
        /// </summary>
        private void kryptonRibbonGroupButton26_Click(object sender, EventArgs e)
        {
            string file = Path.Combine(Application.StartupPath, "README.md");
            if (!File.Exists(file))
            {
                MessageBox.Show("The documentation " + file + " is missing.");
                return;
            }

            Form doc = new Form();
            doc.Text = "Documentation";
            doc.ClientSize = new Size(640, 480);
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            text.Font = new Font(FontFamily.GenericMonospace, 9);
            // Bare "\n" line ends are turned into Environment.NewLine so the multiline TextBox
            // breaks lines.
            text.Text = File.ReadAllText(file).Replace("\n", Environment.NewLine);
            doc.Controls.Add(text);
            doc.ShowDialog(this);
        }

        private void kryptonRibbonGroupButton10_Click(object sender, EventArgs e)
        {
            new AboutBox().ShowDialog(this);
        }

        private void AppButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves filter settings and user settings, then disconnects; with IsConnected false the
        /// StartIRC loop ends.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Workspace != null)
                Workspace.SaveFilterSettings();
            UserSettings.Default.Save();

            if (chatclient.IsConnected)
                chatclient.Disconnect();
        }

        /// <summary>
        /// Shows the panel of the page chosen in the navigator.
        /// </summary>
        private void kryptonNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            KryptonPage page = Navigator.SelectedPage;
            if (page == PicksPage) Panels.SelectedPanel = PicksPanel;
            else if (page == DrawingsPage) Panels.SelectedPanel = DrawingsPanel;
            else if (page == GamesPage) Panels.SelectedPanel = GamesPanel;
            else if (page == StatsPage) Panels.SelectedPanel = StatsPanel;
            else if (page == WinningsPage) Panels.SelectedPanel = WinningsPanel;
            else if (page == NewsPage) Panels.SelectedPanel = NewsPanel;
            else if (page == ChatPage) Panels.SelectedPanel = ChatPanel;
        }
        #endregion

        #region Games
        /// <summary>
        /// Says so when no game is played yet.
        /// </summary>
        private bool GameSelected()
        {
            if (Workspace != null && Workspace.SelectedGame != null)
                return true;

            MessageBox.Show("Please play a game first (Games tab, Play Game).");
            return false;
        }

        /// <summary>
        /// Returns the default-free text typed, or an empty string when the prompt is cancelled.
        /// </summary>
        private static string Ask(string prompt, string value)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(prompt, Application.ProductName, value);
        }

        /// <summary>
        /// Reads the last games row, so it relies on AddGameInfo appending the row before raising
        /// the event; Countries and States act as sets keyed by the value.
        /// </summary>
        private void Workspace_GameInfoAdded()
        {
            DataRow row = Workspace.Games.Rows[Workspace.Games.Rows.Count - 1];
            if (row["Country"] != DBNull.Value)
                Workspace.Countries[row["Country"]] = row["Country"];
            if (row["State"] != DBNull.Value)
                Workspace.States[row["State"]] = row["State"];
        }

        /// <summary>
        /// Lists the games of a country or state, or all of them for an empty filter; the tree of
        /// countries and their states is rebuilt when all are listed.
        /// </summary>
        internal void LoadGames(string filter)
        {
            lvwGames.BeginUpdate();
            lvwGames.Items.Clear();
            // Columns are created once, the first time the list is filled.
            if (lvwGames.Columns.Count == 0)
            {
                lvwGames.Columns.Add("Name", 150);
                lvwGames.Columns.Add("Country", 120);
                lvwGames.Columns.Add("State", 140);
            }

            foreach (DataRow row in Workspace.Games.Rows)
            {
                // "as string" turns DBNull into null, so a game without a state still shows with
                // an empty cell.
                string country = row["Country"] as string;
                string state = row["State"] as string;
                if (filter.Length > 0 && filter != country && filter != state)
                    continue;

                ListViewItem item = new ListViewItem(new string[] { (string)row["Name"], country, state });
                // The games row's ID goes into the Tag, and the Play button reads it back.
                item.Tag = row["ID"];
                lvwGames.Items.Add(item);
            }
            lvwGames.EndUpdate();
            // Recomputes the Play button now that the list was refilled.
            lvwGames_SelectedIndexChanged(lvwGames, EventArgs.Empty);

            if (filter.Length > 0)
                return;

            // The tree is rebuilt only for the full list, so clicking a node never resets it; e.g.
            // rows (US, NY) and (US, empty) give one "US" node with one "NY" child.
            GamesTree.BeginUpdate();
            GamesTree.Nodes.Clear();
            foreach (DataRow row in Workspace.Games.Rows)
            {
                string country = row["Country"] as string ?? string.Empty;
                string state = row["State"] as string ?? string.Empty;
                // Nodes are keyed by their text, so the node's Name is the filter passed by
                // GamesTree_NodeMouseClick; games without a country sit under a node with an empty
                // name.
                TreeNode node = GamesTree.Nodes[country] ?? GamesTree.Nodes.Add(country, country);
                if (state.Length > 0 && node.Nodes[state] == null)
                    node.Nodes.Add(state, state);
            }
            GamesTree.EndUpdate();
        }

        /// <summary>
        /// Lists the games of the clicked country or state.
        /// </summary>
        private void GamesTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            LoadGames(e.Node.Name);
        }

        /// <summary>
        /// A click on empty space lists all games again.
        /// </summary>
        private void GamesTree_MouseClick(object sender, MouseEventArgs e)
        {
            if (GamesTree.GetNodeAt(e.Location) == null)
                LoadGames(string.Empty);
        }

        /// <summary>
        /// A game from the Add Game prompts: machines as "min max drawn prefix name" separated
        /// by ';', prizes as LotteryPrizes.Parse reads them. Returns the error, or null.
        /// </summary>
        internal string AddNewGame(string name, string country, string state, string machines, string prizes)
        {
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
                return "A game needs a name.";

            GameInfo info = new GameInfo(name.Trim(), country, state);
            try
            {
                foreach (string machine in machines.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // At most five parts, so the name keeps its spaces: "1 49 6 WB White Balls"
                    // gives min 1, max 49, drawn 6, prefix "WB", name "White Balls".
                    string[] m = machine.Trim().Split(new char[] { ' ' }, 5, StringSplitOptions.RemoveEmptyEntries);
                    if (m.Length < 3)
                        return "A machine is \"min max drawn prefix name\": " + machine;
                    // A missing prefix becomes "B" plus the machine's number, e.g. "B2" for the
                    // second; a missing name becomes "Balls". A non-number throws, which the catch
                    // turns into the returned message.
                    info.Machines.Add(new BallMachine(int.Parse(m[0]), int.Parse(m[1]), int.Parse(m[2]),
                        (m.Length > 3) ? m[3] : "B" + (info.Machines.Count + 1), (m.Length > 4) ? m[4] : "Balls"));
                }
                if (info.Machines.Count == 0)
                    return "A game needs at least one machine.";
                // Prizes are optional; an empty text leaves the game without tiers.
                if (!string.IsNullOrEmpty(prizes) && prizes.Trim().Length > 0)
                    info.Prizes.Parse(prizes.Trim());
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            Workspace.AddGameInfo(info);
            LoadGames(string.Empty);
            return null;
        }

        /// <summary>
        /// Prompts for each field in turn; an empty or cancelled name stops before the other
        /// prompts.
        /// </summary>
        private void kryptonRibbonGroupButton22_Click(object sender, EventArgs e)
        {
            string name = Ask("Name of the game:", string.Empty);
            if (name.Trim().Length == 0)
            {
                MessageBox.Show("A game needs a name; nothing was added.");
                return;
            }
            // The prompts start with a sample game of one machine drawing 6 of 1 to 49.
            string country = Ask("Country:", "ISO 3166-2:US");
            string state = Ask("State:", string.Empty);
            string machines = Ask("Machines, each \"min max drawn prefix name\", separated by ';':", "1 49 6 WB White Balls");
            string prizes = Ask("Prizes, tiers \"label;machine-matches,...\" separated by '|':", "Jackpot;0-6|$0;0-0");
            string error = AddNewGame(name, country, state, machines, prizes);
            if (error != null)
                MessageBox.Show(error, "Add Game", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Selects the game, rebuilds the picks, drawings and winnings lists from its tables and
        /// gives it the statistic plug-ins.
        /// </summary>
        internal void Play(int id)
        {
            Workspace.SelectGame(id);
            // From here on, each row added to these tables is also added to its list by the
            // RowChanged handlers.
            Workspace.Picks.RowChanged += new DataRowChangeEventHandler(Picks_RowChanged);
            Workspace.Picks.TableCleared += new DataTableClearEventHandler(Picks_TableCleared);
            Workspace.Drawings.RowChanged += new DataRowChangeEventHandler(Drawings_RowChanged);
            Workspace.Drawings.TableCleared += new DataTableClearEventHandler(Drawings_TableCleared);

            ClearGameViews();
            SetColumns(lvwPicks, Workspace.Picks);
            SetColumns(lvwDrawings, Workspace.Drawings);
            SetColumns(lvwWinnings, Workspace.Winnings);
            // The winnings list gets one column more than the table for the prize PrizeWon names.
            lvwWinnings.Columns.Add("Prize", 90);

            // A fresh statistics collection per game; each plug-in gets its own, and their groups
            // are gathered into it and into StatsList.
            Workspace.Statistics = new LotteryStatistics();
            foreach (Plugin p in Workspace.Plugins)
            {
                if (p.Type == PluginType.Statistic)
                {
                    IStatisticPlugin stats = (IStatisticPlugin)p.PluginInterface;
                    stats.Statistics = new LotteryStatistics();
                    stats.SetWorkspace(Workspace);
                    stats.Initialize();
                    foreach (LotteryStatisticGroup group in stats.Statistics)
                    {
                        Workspace.Statistics.Add(group);
                        StatsList.Items.Add(group);
                    }
                }
            }
            Text = Application.ProductName + " - " + Workspace.SelectedGame.Name;
        }

        /// <summary>
        /// Empties the game lists, including their columns, so the next game can set its own.
        /// </summary>
        private void ClearGameViews()
        {
            foreach (ListView list in new ListView[] { lvwPicks, lvwDrawings, lvwWinnings, lvwStatistics })
            {
                list.Items.Clear();
                list.Columns.Clear();
            }
            StatsList.Items.Clear();
        }

        /// <summary>
        /// One list column per table column but ID and Matches.
        /// </summary>
        private static void SetColumns(ListView list, DataTable table)
        {
            foreach (DataColumn col in table.Columns)
            {
                if (col.ColumnName != "ID" && col.ColumnName != "Matches")
                    list.Columns.Add(col.ColumnName, (col.ColumnName == "Date") ? 80 : 45);
            }
        }

        /// <summary>
        /// Plays the first selected game by the ID kept in its Tag.
        /// </summary>
        private void kryptonRibbonGroupButton23_Click(object sender, EventArgs e)
        {
            if (lvwGames.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a game in the games list.");
                return;
            }
            Play((int)lvwGames.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Leaves the played game and returns to the games page with empty game lists.
        /// </summary>
        private void kryptonRibbonGroupButton24_Click(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            Workspace.DeselectGame();
            Workspace.SelectedGame = null;
            ClearGameViews();
            Text = Application.ProductName;
            Navigator.SelectedPage = GamesPage;
            Panels.SelectedPanel = GamesPanel;
        }

        /// <summary>
        /// The game's name, country, state, machines and prize tiers as text.
        /// </summary>
        internal string GameInfoText(Game game)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(game.Name);
            text.AppendLine("Country: " + game.Country);
            text.AppendLine("State: " + game.State);
            for (int i = 0; i < game.Machines.Count; i++)
            {
                BallMachine m = game.Machines[i];
                text.AppendLine(string.Format("Machine {0}: {1} ({2}), {3} drawn from {4} to {5}", i, m.Name, m.Prefix, m.Drawn, m.MinBallValue, m.MaxBallValue));
            }
            foreach (LotteryPrize prize in game.Prizes)
            {
                string matches = string.Empty;
                foreach (LotteryMatch match in prize.Matches)
                    matches += string.Format(" {0} on machine {1};", match.NumberofMatches, match.Machine);
                text.AppendLine(prize.Amount + ":" + matches);
            }
            return text.ToString();
        }

        /// <summary>
        /// Shows the played game's description from GameInfoText.
        /// </summary>
        private void kryptonRibbonGroupButton25_Click(object sender, EventArgs e)
        {
            if (GameSelected())
                MessageBox.Show(GameInfoText(Workspace.SelectedGame), "Game Information");
        }

        /// <summary>
        /// Play is possible only with a game selected in the list.
        /// </summary>
        private void lvwGames_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlayGame.Enabled = lvwGames.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Copy and Delete follow the selection in the picks list.
        /// </summary>
        private void lvwPicks_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditCopy.Enabled = EditDelete.Enabled = lvwPicks.SelectedItems.Count > 0;
        }

        private void lvwDrawings_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditCopy.Enabled = EditDelete.Enabled = lvwDrawings.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Winnings can be copied but not deleted, so only Copy follows this selection.
        /// </summary>
        private void lvwWinnings_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditCopy.Enabled = lvwWinnings.SelectedItems.Count > 0;
        }

        /// <summary>
        /// A game change inside the workspace is handled as if the user had played it.
        /// </summary>
        private void Workspace_OnGameChanged(int id)
        {
            Play(id);
        }

        /// <summary>
        /// The event can come from another thread, so it is marshalled onto the UI thread first;
        /// the drawings list is then refilled according to DrawingsList.
        /// </summary>
        private void Workspace_OnDrawingsUpdated()
        {
            if (InvokeRequired)
            {
                Invoke(new GameWorkspace.DrawingsUpdate(Workspace_OnDrawingsUpdated));
                return;
            }
            DrawingsList_SelectedIndexChanged(DrawingsList, EventArgs.Empty);
        }
        #endregion

        #region Picks
        /// <summary>
        /// The numbers of a text, separated by spaces or commas.
        /// </summary>
        private static List<int> Numbers(string text)
        {
            List<int> numbers = new List<int>();
            foreach (string n in text.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                numbers.Add(int.Parse(n));
            return numbers;
        }

        /// <summary>
        /// Checks numbers against a machine: the count, repeats and the range. Returns the
        /// error, or null.
        /// </summary>
        private static string CheckNumbers(BallMachine machine, List<int> numbers, int count)
        {
            if (numbers.Count != count)
                return string.Format("{0} needs {1} numbers, not {2}.", machine.Name, count, numbers.Count);
            for (int i = 0; i < numbers.Count; i++)
            {
                if (numbers[i] < machine.MinBallValue || numbers[i] > machine.MaxBallValue)
                    return string.Format("{0} is not between {1} and {2}.", numbers[i], machine.MinBallValue, machine.MaxBallValue);
                if (numbers.IndexOf(numbers[i]) != i)
                    return string.Format("{0} is there twice.", numbers[i]);
            }
            return null;
        }

        /// <summary>
        /// A new, empty pick of the selected game's machines.
        /// </summary>
        private Pick NewPick(PickType type, DateTime date)
        {
            Pick pick = new Pick();
            pick.Type = type;
            pick.Date = date;
            foreach (BallMachine m in Workspace.SelectedGame.Machines)
                pick.Machines.Add(new BallMachine(m.MinBallValue, m.MaxBallValue, m.Drawn, m.Prefix, m.Name));
            return pick;
        }

        /// <summary>
        /// Adds a pick or drawing with a date and the numbers of each machine to the table.
        /// Returns the error, or null when it was added.
        /// </summary>
        internal string AddPick(DataTable table, PickType type, string date, string[] numbers)
        {
            DateTime day;
            // The date is parsed with the current culture.
            if (!DateTime.TryParse(date, out day))
                return "\"" + date + "\" is not a date.";

            Pick pick = NewPick(type, day);
            try
            {
                for (int i = 0; i < pick.Machines.Count; i++)
                {
                    List<int> balls = Numbers((i < numbers.Length) ? numbers[i] : string.Empty);
                    string error = CheckNumbers(pick.Machines[i], balls, pick.Machines[i].Drawn);
                    if (error != null)
                        return error;
                    foreach (int n in balls)
                        pick.Machines[i].Balls.Add(n);
                    // Balls are stored sorted, whatever order they were typed in.
                    pick.Machines[i].Balls.Sort();
                }
            }
            catch (FormatException ex)
            {
                return ex.Message;
            }
            // Adding the row raises RowChanged, which puts the pick into its list.
            table.Rows.Add(pick.ToDataRow(table));
            return null;
        }

        /// <summary>
        /// Asks the date and the numbers of each machine, then adds them to the table.
        /// </summary>
        private bool AskPick(DataTable table, PickType type)
        {
            string date = Ask("Drawing date:", DateTime.Today.ToShortDateString());
            if (date.Length == 0)
                return false;

            string[] numbers = new string[Workspace.SelectedGame.Machines.Count];
            for (int i = 0; i < numbers.Length; i++)
            {
                BallMachine m = Workspace.SelectedGame.Machines[i];
                numbers[i] = Ask(string.Format("{0}: {1} numbers from {2} to {3}, separated by spaces:", m.Name, m.Drawn, m.MinBallValue, m.MaxBallValue), string.Empty);
            }

            string error = AddPick(table, type, date, numbers);
            if (error != null)
                MessageBox.Show(error + " Nothing was added.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return error == null;
        }

        /// <summary>
        /// Adds a Favorite pick from the prompts.
        /// </summary>
        private void kryptonRibbonGroupButton8_Click(object sender, EventArgs e)
        {
            if (GameSelected())
                AskPick(Workspace.Picks, PickType.Favorite);
        }

        /// <summary>
        /// A Random pick for today: every ball of every machine drawn at random.
        /// </summary>
        internal void AddRandomPick()
        {
            Pick pick = NewPick(PickType.Random, DateTime.Today);
            foreach (BallMachine m in pick.Machines)
            {
                for (int i = 0; i < m.Drawn; i++)
                    m.AddRandomBall();
                m.Balls.Sort();
            }
            Workspace.Picks.Rows.Add(pick.ToDataRow(Workspace.Picks));
        }

        private void kryptonRibbonGroupButton9_Click(object sender, EventArgs e)
        {
            if (GameSelected())
                AddRandomPick();
        }

        /// <summary>
        /// Selects the rows of a list of picks or drawings that hold all the numbers; returns
        /// how many.
        /// </summary>
        internal int SearchList(ListView list, List<int> numbers)
        {
            int found = 0;
            int balls = 0;
            foreach (BallMachine m in Workspace.SelectedGame.Machines)
                balls += m.Drawn;

            foreach (ListViewItem item in list.Items)
            {
                List<int> values = new List<int>();
                for (int i = 0; i < balls && i < item.SubItems.Count; i++)
                {
                    int v;
                    if (int.TryParse(item.SubItems[i].Text, out v))
                        values.Add(v);
                }
                item.Selected = numbers.TrueForAll(values.Contains);
                if (item.Selected)
                    found++;
            }
            return found;
        }

        /// <summary>
        /// Shows how many rows hold all the numbers typed; an empty entry searches nothing, and a
        /// non-number is reported.
        /// </summary>
        private void Search(ListView list, string what)
        {
            if (!GameSelected())
                return;

            string text = Ask("Numbers to search the " + what + " for, separated by spaces:", string.Empty);
            try
            {
                List<int> numbers = Numbers(text);
                if (numbers.Count == 0)
                    return;
                int found = SearchList(list, numbers);
                list.Focus();
                MessageBox.Show(found + " " + what + " hold " + text + ".");
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches the picks list.
        /// </summary>
        private void kryptonRibbonGroupButton14_Click(object sender, EventArgs e)
        {
            Search(lvwPicks, "picks");
        }

        /// <summary>
        /// How many combinations each machine of the game has, and their product.
        /// </summary>
        internal string CombinationsText(Game game)
        {
            StringBuilder text = new StringBuilder();
            BigInteger total = 1;
            foreach (BallMachine m in game.Machines)
            {
                BigInteger count = Combination.Choose(m.MaxBallValue - m.MinBallValue + 1, m.Drawn);
                total *= count;
                text.AppendLine(string.Format("{0}: {1} of {2} gives {3:N0} combinations", m.Name, m.Drawn, m.MaxBallValue - m.MinBallValue + 1, count));
            }
            text.AppendLine(string.Format("All machines: {0:N0} combinations", total));
            return text.ToString();
        }

        /// <summary>
        /// Shows the combination counts of the played game.
        /// </summary>
        private void kryptonRibbonGroupButton15_Click(object sender, EventArgs e)
        {
            if (GameSelected())
                MessageBox.Show(CombinationsText(Workspace.SelectedGame), "Combinations");
        }

        /// <summary>
        /// The odds "1 in N" of each prize tier: for each machine of the tier, the ways to match
        /// k of its drawn balls and miss with the rest, over all its combinations.
        /// </summary>
        internal string OddsText(Game game)
        {
            StringBuilder text = new StringBuilder();
            foreach (LotteryPrize prize in game.Prizes)
            {
                double odds = 1;
                foreach (LotteryMatch match in prize.Matches)
                {
                    BallMachine m = game.Machines[match.Machine];
                    int balls = m.MaxBallValue - m.MinBallValue + 1;
                    // For 6 of 49 and k = 3: C(6,3) = 20 and C(43,3) = 12,341 give 246,820 ways,
                    // so 13,983,816 / 246,820 is about 1 in 56.66.
                    BigInteger ways = Combination.Choose(m.Drawn, match.NumberofMatches) * Combination.Choose(balls - m.Drawn, m.Drawn - match.NumberofMatches);
                    odds *= (double)Combination.Choose(balls, m.Drawn) / (double)ways;
                }
                string matches = string.Empty;
                // Trim removes only spaces, so the text keeps its final ';', as in "6 of White
                // Balls;".
                foreach (LotteryMatch match in prize.Matches)
                    matches += string.Format(" {0} of {1};", match.NumberofMatches, game.Machines[match.Machine].Name);
                text.AppendLine(string.Format("{0} ({1}): 1 in {2:N2}", prize.Amount, matches.Trim(), odds));
            }
            return text.ToString();
        }

        /// <summary>
        /// Shows the odds of each prize tier.
        /// </summary>
        private void kryptonRibbonGroupButton11_Click(object sender, EventArgs e)
        {
            if (GameSelected())
                MessageBox.Show(OddsText(Workspace.SelectedGame), "Odds Calculator");
        }

        /// <summary>
        /// Adds a Wheel pick for every combination of the pool that fills the first machine
        /// beside the keys; the other machines get random balls, as WheelShort does. Returns the
        /// error, or null.
        /// </summary>
        internal string AddWheel(string date, string keys, string pool)
        {
            DateTime day;
            if (!DateTime.TryParse(date, out day))
                return "\"" + date + "\" is not a date.";

            BallMachine first = Workspace.SelectedGame.Machines[0];
            List<int> keyNumbers;
            List<int> poolNumbers;
            try
            {
                keyNumbers = Numbers(keys);
                poolNumbers = Numbers(pool);
            }
            catch (FormatException ex)
            {
                return ex.Message;
            }

            // E.g. 6 drawn with one key needs 5 pool numbers per pick; a pool of 8 gives C(8,5) =
            // 56 picks.
            int size = first.Drawn - keyNumbers.Count;
            List<int> all = new List<int>(keyNumbers);
            all.AddRange(poolNumbers);
            // Keys and pool are checked together for range and repeats, so a key repeated in the
            // pool is rejected; the count passed is the list's own, so it never fails.
            string error = CheckNumbers(first, all, all.Count);
            if (error != null)
                return error;
            // size below 1 means the keys already fill the machine.
            if (size < 1 || poolNumbers.Count < size)
                return string.Format("The pool needs at least {0} numbers beside {1} keys.", Math.Max(size, 1), keyNumbers.Count);

            // Every combination of size numbers from the pool becomes one Wheel pick with the same
            // date.
            foreach (int[] combination in new Combinations(poolNumbers, size))
            {
                Pick pick = NewPick(PickType.Wheel, day);
                foreach (int key in keyNumbers)
                    pick.Machines[0].Balls.Add(key);
                foreach (int n in combination)
                    pick.Machines[0].Balls.Add(n);
                pick.Machines[0].Balls.Sort();
                // Machines after the first are filled with random balls.
                for (int i = 1; i < pick.Machines.Count; i++)
                {
                    for (int b = 0; b < pick.Machines[i].Drawn; b++)
                        pick.Machines[i].AddRandomBall();
                }
                Workspace.Picks.Rows.Add(pick.ToDataRow(Workspace.Picks));
            }
            return null;
        }

        /// <summary>
        /// Asks for the date, the keys when key is true, and the pool; an empty or cancelled pool
        /// adds nothing.
        /// </summary>
        private void Wheel(bool key)
        {
            if (!GameSelected())
                return;

            BallMachine first = Workspace.SelectedGame.Machines[0];
            string date = Ask("Drawing date:", DateTime.Today.ToShortDateString());
            string keys = key ? Ask("Key numbers every pick holds, separated by spaces:", string.Empty) : string.Empty;
            string pool = Ask(string.Format("Pool of numbers from {0} to {1} to wheel, separated by spaces:", first.MinBallValue, first.MaxBallValue), string.Empty);
            if (pool.Length == 0)
                return;

            string error = AddWheel(date, keys, pool);
            if (error != null)
                MessageBox.Show(error + " Nothing was added.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Full wheel: no key numbers.
        /// </summary>
        private void kryptonRibbonGroupButton5_Click_1(object sender, EventArgs e)
        {
            Wheel(false);
        }

        /// <summary>
        /// Opens the WheelShort dialog on the workspace; when it finishes, the picks list is
        /// refilled for the chosen pick type.
        /// </summary>
        private void kryptonRibbonGroupButton6_Click_1(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            WheelShort wheel = new WheelShort(ref Workspace);
            wheel.OnFinished += new WheelShort.OnFinishEvent(PicksList_Refresh);
            wheel.ShowDialog(this);
        }

        /// <summary>
        /// Key wheel: every pick holds the key numbers.
        /// </summary>
        private void kryptonRibbonGroupButton7_Click_1(object sender, EventArgs e)
        {
            Wheel(true);
        }

        /// <summary>
        /// Fills a list with the rows of a table of one pick type, or all for a null type.
        /// </summary>
        private void FillPicks(ListView list, DataTable table, PickType? type)
        {
            list.BeginUpdate();
            list.Items.Clear();
            if (Workspace.SelectedGame != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (type == null || type.Value == (PickType)row["Type"])
                        list.Items.Add(new Pick(Workspace.SelectedGame, row).ToListViewItem());
                }
            }
            list.EndUpdate();
        }

        /// <summary>
        /// The pick type chosen in a Favorite, Wheel, Random, All list; null for All.
        /// </summary>
        private static PickType? ChosenType(KryptonListBox list)
        {
            if (list.SelectedItem == null || (string)list.SelectedItem == "All")
                return null;
            return (PickType)Enum.Parse(typeof(PickType), (string)list.SelectedItem);
        }

        /// <summary>
        /// Refills the picks list for the type chosen in PicksList.
        /// </summary>
        private void PicksList_Refresh()
        {
            FillPicks(lvwPicks, Workspace.Picks, ChosenType(PicksList));
        }

        private void PicksList_SelectedIndexChanged(object sender, EventArgs e)
        {
            PicksList_Refresh();
        }
        #endregion

        #region Drawings
        /// <summary>
        /// Asks a drawing and, once it is added, tells the workspace the drawings changed.
        /// </summary>
        private void kryptonRibbonGroupButton12_Click(object sender, EventArgs e)
        {
            if (GameSelected() && AskPick(Workspace.Drawings, PickType.Drawing))
                Workspace.DrawingsUpdated();
        }

        /// <summary>
        /// Searches the drawings list.
        /// </summary>
        private void kryptonRibbonGroupButton13_Click(object sender, EventArgs e)
        {
            Search(lvwDrawings, "drawings");
        }

        /// <summary>
        /// Opens the DrawingUpdate dialog on the workspace.
        /// </summary>
        private void kryptonRibbonGroupButton16_Click(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            DrawingUpdate update = new DrawingUpdate(ref Workspace);
            update.ShowDialog(this);
        }

        /// <summary>
        /// Shows all drawings, or the last drawingcutoff of them.
        /// </summary>
        private void DrawingsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DrawingsList.SelectedIndex <= 0)
            {
                FillPicks(lvwDrawings, Workspace.Drawings, null);
                return;
            }

            lvwDrawings.BeginUpdate();
            lvwDrawings.Items.Clear();
            foreach (Pick pick in Workspace.PickCutoff())
            {
                if (pick != null)
                    lvwDrawings.Items.Add(pick.ToListViewItem());
            }
            lvwDrawings.EndUpdate();
        }
        #endregion

        #region Winnings
        /// <summary>
        /// Compares every pick with the drawing of its date and lists the matches of each machine
        /// with the prize they win; returns how many picks had a drawing.
        /// </summary>
        internal int FindWinnings()
        {
            Workspace.Winnings.Rows.Clear();
            foreach (DataRow row in Workspace.Picks.Rows)
            {
                Pick pick = new Pick(Workspace.SelectedGame, row);
                Pick drawing = Workspace.FetchDrawingDate(pick.Date);
                if (drawing == null)
                    continue;

                LotteryMatches matches = new LotteryMatches();
                for (int i = 0; i < pick.Machines.Count; i++)
                {
                    int count = 0;
                    // E.g. pick 3 5 9 12 20 41 against drawing 5 9 10 20 33 44 counts 3, stored as
                    // a match of 3 on machine 0.
                    foreach (Ball ball in pick.Machines[i].Balls)
                    {
                        if (drawing.Machines[i].Balls.Contains(ball.Value))
                            count++;
                    }
                    matches.Add(new LotteryMatch(count, i));
                }

                DataRow win = pick.ToDataRow(Workspace.Winnings);
                // The matches object itself goes into the row, so
                // WinningsList_SelectedIndexChanged can cast it back for PrizeWon.
                win["Matches"] = matches;
                Workspace.Winnings.Rows.Add(win);
            }
            WinningsList_SelectedIndexChanged(WinningsList, EventArgs.Empty);
            // The row count equals the number of picks that had a drawing on their date.
            return Workspace.Winnings.Rows.Count;
        }

        /// <summary>
        /// Compares the picks with the drawings and reports how many were compared.
        /// </summary>
        private void kryptonRibbonGroupButton22_Click_1(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            int found = FindWinnings();
            MessageBox.Show(found + " picks were compared with the drawing of their date.", "Find Winnings");
        }

        /// <summary>
        /// Lists the winnings of the chosen pick type with the prize their matches win in the extra
        /// column.
        /// </summary>
        private void WinningsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Workspace == null || Workspace.SelectedGame == null)
                return;

            PickType? type = ChosenType(WinningsList);
            lvwWinnings.BeginUpdate();
            lvwWinnings.Items.Clear();
            foreach (DataRow row in Workspace.Winnings.Rows)
            {
                if (type != null && type.Value != (PickType)row["Type"])
                    continue;
                ListViewItem item = new Pick(Workspace.SelectedGame, row).ToListViewItem();
                item.SubItems.Add(Workspace.PrizeWon((LotteryMatches)row["Matches"]));
                lvwWinnings.Items.Add(item);
            }
            lvwWinnings.EndUpdate();
        }

        /// <summary>
        /// Runs the enabled filters over the drawings and selects those that pass; returns how
        /// many passed.
        /// </summary>
        internal int StrategySearch()
        {
            FillPicks(lvwDrawings, Workspace.Drawings, null);
            int passed = 0;
            for (int i = 0; i < Workspace.Drawings.Rows.Count; i++)
            {
                Workspace.Filters.Pick = new Pick(Workspace.SelectedGame, Workspace.Drawings.Rows[i]);
                lvwDrawings.Items[i].Selected = Workspace.Filters.PassedAllChecks();
                if (lvwDrawings.Items[i].Selected)
                    passed++;
            }
            return passed;
        }

        /// <summary>
        /// Shows every filter plug-in, then runs the search and switches to the drawings page to
        /// show the selection.
        /// </summary>
        private void kryptonRibbonGroupButton27_Click(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            foreach (Plugin p in Workspace.Plugins)
            {
                if (p.Type == PluginType.Filter)
                    p.PluginInterface.Show();
            }

            int passed = StrategySearch();
            Navigator.SelectedPage = DrawingsPage;
            MessageBox.Show(string.Format("{0} of {1} drawings pass the {2} enabled filters.", passed, Workspace.Drawings.Rows.Count, Workspace.GetFilterCount(FilterStatus.Enabled)), "Strategy Search");
        }
        #endregion

        #region Statistics
        /// <summary>
        /// The statistic group as a table: its items' names as columns and a row for each
        /// ReadItems from Position 0, sorted by its sort column.
        /// </summary>
        internal void ShowStatistic(LotteryStatisticGroup group)
        {
            lvwStatistics.BeginUpdate();
            lvwStatistics.ListViewItemSorter = null;
            lvwStatistics.Items.Clear();
            lvwStatistics.Columns.Clear();
            foreach (LotteryStatisticItem item in group.Items)
                lvwStatistics.Columns.Add(item.Name, 80);

            // Reading restarts at Position 0; each ReadItems call that returns true leaves one
            // row's values in the group's items.
            group.Position = 0;
            while (group.ReadItems())
            {
                string[] cells = new string[group.Items.Count];
                for (int i = 0; i < cells.Length; i++)
                    cells[i] = group.Items[i].Value;
                lvwStatistics.Items.Add(new ListViewItem(cells));
            }

            // A negative SortColumn keeps the order in which the group produced the rows.
            if (group.SortColumn >= 0)
            {
                lvwColumnSorter.SortColumn = group.SortColumn;
                lvwColumnSorter.Order = group.Order;
                lvwStatistics.ListViewItemSorter = lvwColumnSorter;
                lvwStatistics.Sort();
            }
            lvwStatistics.EndUpdate();
        }

        /// <summary>
        /// Shows the selected statistic and refreshes the graph; any error from the group is shown
        /// under its name.
        /// </summary>
        private void StatsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LotteryStatisticGroup group = StatsList.SelectedItem as LotteryStatisticGroup;
            if (group == null)
                return;

            try
            {
                ShowStatistic(group);
                StatsHeaderGroup_SelectedPageChanged(StatsHeaderGroup, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, group.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Import, Publish and Graph
        /// <summary>
        /// Adds the drawings of a CSV file: the date, then the balls of each machine in order.
        /// A bad line stops the import; the lines before it stay. Returns what happened.
        /// </summary>
        internal string ImportDrawings(string file)
        {
            int added = 0;
            string result = null;
            using (CsvReader reader = new CsvReader(file))
            {
                try
                {
                    string[] fields;
                    while ((fields = reader.GetCsvLine()) != null)
                    {
                        string[] numbers = new string[Workspace.SelectedGame.Machines.Count];
                        // Field 0 is the date, so the balls start at field 1.
                        int f = 1;
                        for (int i = 0; i < numbers.Length; i++)
                        {
                            int drawn = Workspace.SelectedGame.Machines[i].Drawn;
                            // The fields of each machine are joined with spaces so AddPick can
                            // read them as one text.
                            if (f + drawn > fields.Length)
                                throw new CsvReaderException("Line " + reader.LineNumber + ": too few balls.");
                            numbers[i] = string.Join(" ", fields, f, drawn);
                            f += drawn;
                        }
                        // Fields left over after the last machine make the line invalid.
                        if (f != fields.Length)
                            throw new CsvReaderException("Line " + reader.LineNumber + ": too many balls.");

                        string error = AddPick(Workspace.Drawings, PickType.Drawing, fields[0], numbers);
                        if (error != null)
                            throw new CsvReaderException("Line " + reader.LineNumber + ": " + error);
                        added++;
                    }
                }
                catch (CsvReaderException ex)
                {
                    result = ex.Message + " The import stopped there. ";
                }
            }
            // The workspace is told of the change only when at least one drawing was added.
            if (added > 0)
                Workspace.DrawingsUpdated();
            // A null result adds nothing to the text, so a full import reads just "N drawings were
            // imported.".
            return result + added + " drawings were imported.";
        }

        /// <summary>
        /// Imports drawings from a chosen CSV file and shows the outcome.
        /// </summary>
        private void kryptonRibbonGroupButton17_Click(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
                MessageBox.Show(ImportDrawings(dialog.FileName), "Import Wizard");
        }

        /// <summary>
        /// Posts the statistic table shown to the blog of the settings; returns the new post's id.
        /// </summary>
        internal string Publish()
        {
            Table table = new Table();
            table.Title = StatsList.SelectedItem.ToString();
            table.ColumnCount = lvwStatistics.Columns.Count;
            foreach (ColumnHeader column in lvwStatistics.Columns)
                table.ColumnHeader.Cells.Add(new Cell(column.Text));
            foreach (ListViewItem item in lvwStatistics.Items)
            {
                Row row = new Row();
                foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
                    row.Cells.Add(new Cell(cell.Text));
                table.Rows.Add(row);
            }

            CookComputing.MetaWeblog.Post post = new CookComputing.MetaWeblog.Post();
            post.title = Workspace.SelectedGame.Name + " " + table.Title;
            post.description = new HtmlTable().GetHtml(table);
            post.dateCreated = DateTime.Now;
            CookComputing.MetaWeblog.MetaWeblog blog = new CookComputing.MetaWeblog.MetaWeblog(UserSettings.Default.blogurl);
            return blog.newPost(UserSettings.Default.blogid, UserSettings.Default.bloguser, UserSettings.Default.blogpassword, post, true);
        }

        /// <summary>
        /// Needs a played game and a chosen statistic; a fault returned by the blog server is shown
        /// by its fault text.
        /// </summary>
        private void kryptonRibbonGroupButton24_Click_1(object sender, EventArgs e)
        {
            if (!GameSelected())
                return;
            if (StatsList.SelectedItem == null)
            {
                MessageBox.Show("Please choose a statistic to publish.");
                return;
            }

            try
            {
                MessageBox.Show("Published as post " + Publish() + ".", "Publish");
            }
            catch (XmlRpcFaultException ex)
            {
                MessageBox.Show(ex.FaultString, "Publish", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Publish", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Draws a statistic group with a graph: its graph points, or a bar per table row with
        /// the first column as label and the sort column as value.
        /// </summary>
        internal void DrawGraph(LotteryStatisticGroup group)
        {
            nChartControl1.Bars.Clear();
            nChartControl1.Title = group.GraphTitle ?? group.Name;
            nChartControl1.ShowLegend = group.ShowLegend;
            // NaN is passed when the group gives no axis range.
            nChartControl1.AxisMin = (group.YAxisRange != null) ? group.YAxisRange.Begin : double.NaN;
            nChartControl1.AxisMax = (group.YAxisRange != null) ? group.YAxisRange.End : double.NaN;

            if (group.GraphPoints != null && group.GraphPoints.Count > 0)
            {
                foreach (ILotteryGraphPoint point in group.GraphPoints)
                    nChartControl1.Bars.Add(new KeyValuePair<string, double>(point.Label, point.Value));
            }
            else
            {
                // With no sort column (-1) column 0 is used, so label and value come from the same
                // cell; rows whose cell is not a number get no bar.
                int column = Math.Max(group.SortColumn, 0);
                foreach (ListViewItem item in lvwStatistics.Items)
                {
                    double value;
                    if (column < item.SubItems.Count && double.TryParse(item.SubItems[column].Text, out value))
                        nChartControl1.Bars.Add(new KeyValuePair<string, double>(item.Text, value));
                }
            }
            nChartControl1.Refresh();
        }

        /// <summary>
        /// The graph is redrawn only while its page (kryptonPage2) is shown; a group without a
        /// graph clears the chart and says so in the title.
        /// </summary>
        private void StatsHeaderGroup_SelectedPageChanged(object sender, EventArgs e)
        {
            LotteryStatisticGroup group = StatsList.SelectedItem as LotteryStatisticGroup;
            if (group == null || StatsHeaderGroup.SelectedPage != kryptonPage2)
                return;

            if (group.GraphButton)
                DrawGraph(group);
            else
            {
                nChartControl1.Bars.Clear();
                nChartControl1.Title = group.Name + " has no graph.";
                nChartControl1.Refresh();
            }
        }
        #endregion

        #region News
        /// <summary>
        /// Adds a feed to the workspace; returns the error, or null.
        /// </summary>
        internal string AddFeed(string name, string url)
        {
            if (name.Trim().Length == 0 || url.Trim().Length == 0)
                return "A feed needs a name and an address; nothing was added.";

            Workspace.AddNewsfeed(name.Trim(), url.Trim());
            return null;
        }

        /// <summary>
        /// Asks for a feed's name and address, then adds it.
        /// </summary>
        private void FeedAdd_Click(object sender, EventArgs e)
        {
            string error = AddFeed(Ask("Name of the news feed:", string.Empty), Ask("Address of the RSS feed:", "http://"));
            if (error != null)
                MessageBox.Show(error, "Add Feed");
        }

        /// <summary>
        /// Lists feed titles in Workspace.Newsfeeds order, so lstNews indexes match that list.
        /// </summary>
        private void Workspace_NewsfeedAdded()
        {
            lstNews.Items.Clear();
            foreach (RssFeed feed in Workspace.Newsfeeds)
                lstNews.Items.Add(feed.Title);
        }

        /// <summary>
        /// Reads the feed over HTTP and shows its items; an error is shown by Feed_Error.
        /// </summary>
        internal void UpdateFeed(RssFeed feed)
        {
            feed.Error += new RssReaderErrorEventHandler(Feed_Error);
            try
            {
                feed.Read();
            }
            finally
            {
                feed.Error -= new RssReaderErrorEventHandler(Feed_Error);
            }
            ShowFeed(feed);
        }

        /// <summary>
        /// Feed read errors are shown in a message box.
        /// </summary>
        private void Feed_Error(object sender, RssReaderErrorEventArgs e)
        {
            MessageBox.Show(e.Message, "Update Feed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reads the selected feed again and shows its items.
        /// </summary>
        private void FeedUpdate_Click(object sender, EventArgs e)
        {
            if (lstNews.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a news feed.");
                return;
            }
            UpdateFeed(Workspace.Newsfeeds[lstNews.SelectedIndex]);
        }

        /// <summary>
        /// Grid rows follow the feed's item order, so a grid row index is also the item index used
        /// in kryptonDataGridView1_SelectionChanged.
        /// </summary>
        private void ShowFeed(RssFeed feed)
        {
            kryptonDataGridView1.Rows.Clear();
            foreach (RssItem item in feed.Items)
                kryptonDataGridView1.Rows.Add(item.Title, item.PubDate.ToString());
        }

        /// <summary>
        /// Shows the items the selected feed already holds, without reading it again.
        /// </summary>
        private void lstNews_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstNews.SelectedIndex >= 0)
                ShowFeed(Workspace.Newsfeeds[lstNews.SelectedIndex]);
        }

        /// <summary>
        /// Builds a small HTML page for the current grid row; title and link are HTML-encoded,
        /// while the description is inserted as it is, so its own markup is rendered.
        /// </summary>
        private void kryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (lstNews.SelectedIndex < 0 || kryptonDataGridView1.CurrentRow == null)
                return;

            List<RssItem> items = Workspace.Newsfeeds[lstNews.SelectedIndex].Items;
            int index = kryptonDataGridView1.CurrentRow.Index;
            // An index outside the feed's items shows nothing.
            if (index < 0 || index >= items.Count)
                return;

            RssItem item = items[index];
            BrowseNews.DocumentText = "<html><body><h3>" + WebUtility.HtmlEncode(item.Title) + "</h3><p>" + item.PubDate +
                "</p><p>" + item.Description + "</p><p><a href=\"" + WebUtility.HtmlEncode(item.Link) + "\">" +
                WebUtility.HtmlEncode(item.Link) + "</a></p></body></html>";
        }
        #endregion
    }
}
