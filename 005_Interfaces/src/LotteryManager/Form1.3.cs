using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CookComputing.XmlRpc;
using ComponentFactory.Krypton.Toolkit;
using LotteryManager.Interfaces;
using Meebey.SmartIrc4net;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using ComponentFactory.Krypton.Navigator;

namespace LotteryManager
{
    public partial class Form1 : KryptonForm
    {
        private Hashtable threadHolder = new Hashtable();

        public Form1()
        {
            InitializeComponent();
            LoadSettings();
            lvwColumnSorter = new ListViewColumnSorter();
            //Now for the IRC chat
            chatclient = new IrcClient();
            // Handlers are attached before any Connect, so no server event arrives unhandled.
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

        private void LoadChat()
        {


            ContextMenu messagemenucontext = new ContextMenu();
            MenuItem messageitem = messagemenucontext.MenuItems.Add("Send Private Message");
            messageitem.Click += new System.EventHandler(messageitem_Click);
            this.ChatUserList.ContextMenu = messagemenucontext;

            // Plugins are initialized only when they have no channels yet. Their channels are
            // appended in plugin order, which fixes the ChatList indexes used when a room is
            // picked.
            foreach (global::Interfaces.Plugin p in Workspace.Plugins)
            {
                if (p.Type == global::Interfaces.PluginType.Chat)
                {
                    global::Interfaces.IChatPlugin IChat = (global::Interfaces.IChatPlugin)p.PluginInterface;

                    if (IChat.ChatChannels.Count == 0)
                    {
                        IChat.Initialize();
                    }

                    foreach (global::Interfaces.LotteryChatChannel lcc in IChat.ChatChannels)
                    {
                        Workspace.ChatChannels.Add(lcc);
                    }
                }
            }


            // ChatList is rebuilt from Workspace.ChatChannels so that list index i always names
            // Workspace.ChatChannels[i].
            ChatList.Items.Clear();

            foreach (global::Interfaces.LotteryChatChannel lcc in Workspace.ChatChannels)
            {
                ChatList.Items.Add(lcc.Name);
            }


            ChatPage.Visible = true;
        }

        void messageitem_Click(object sender, EventArgs e)
        {
            if (ChatUserList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a user");
                return;
            }

            string name = ChatUserList.SelectedItem.ToString();

            // An existing private page is reused rather than duplicated.
            if (ChatNavigator.Pages["priv_" + name] == null)
            {
                ChatAddPage(name, "priv_");
            }
        }

        void ChatNavigator_CloseAction(object sender, CloseActionEventArgs e)
        {
            if (chatclient.IsConnected) //we're leaving the channel, so let's notify that
            {
                // Item.Text is the raw channel name with its '#', which is the form JoinedChannels
                // and RfcPart expect.
                string delchan = e.Item.Text;

                // Private pages carry a nick rather than a channel, so only real joined channels
                // are parted. The check also prevents a second PART when OnPart closes the page
                // itself.
                if (chatclient.JoinedChannels.Contains(delchan))
                {
                    chatclient.RfcPart(e.Item.Text);
                }



            }
        }

        private void StartIRC()
        {
            try
            {
                // This loop only ends when an exception escapes Invoke or Listen. The thread is a
                // background thread, so it stops when the form closes.
                while (1 == 1)
                {
                    //NOTE: You just use a .Invoke method instead of a .BeginInvoke
                    IRCListenDelegate id = new IRCListenDelegate(IRCListen);
                    // Invoke is synchronous, so Listen(false) and every chatclient event it raises
                    // run on the UI thread. That is what lets the handlers below touch controls
                    // directly. BeginInvoke would queue calls faster than they finish.
                    this.Invoke(id, new object[] { false });
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "IRC Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //this is our thread proc. It listens to our irc object for new messages.
        private void IRCListen(bool val)
        {
            chatclient.Listen(val);
        }

        private void ChatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chatclient.IsConnected)
                {
                    // Switching rooms on the same server reuses the connection. A room on another
                    // server needs a disconnect first.
                    if (chatclient.Address == Workspace.ChatChannels[ChatList.SelectedIndex].Server)
                    {
                        string channame = Workspace.ChatChannels[ChatList.SelectedIndex].Name;

                        //has to leave all the channels it's in before joining another
                        if (chatclient.JoinedChannels.Count != 0)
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

                        return;
                    }

                    MessageBox.Show("Please disconnect from current server to change rooms.", "Please disconnect", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string server = Workspace.ChatChannels[ChatList.SelectedIndex].Server;
                int port = Workspace.ChatChannels[ChatList.SelectedIndex].Port;


                //Normal IRC Crud
                chatclient.CtcpVersion = Application.ProductName;

                // Sends are spaced 200 ms apart, so bursts of outgoing lines are queued rather
                // than sent at once.
                chatclient.SendDelay = 200;
                chatclient.AutoRetry = true;
                // Channel syncing fills JoinedChannels and GetChannel(...).Users, and the join,
                // part and close handlers read both. Set this before Connect.
                chatclient.ActiveChannelSyncing = true;

                //Here we connect to the irc server
                chatclient.Connect(server, port);

                Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(StartIRC));
                // threadCount is post-incremented, so the first thread is stored under key 0 but
                // named "Thread ID: 1".
                threadHolder.Add(threadCount++, t);
                t.Name = "Thread ID: " + threadCount;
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
            try
            {
                if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("NOTICE"))
                {
                    // The shown text is everything from "NOTICE" onward in the raw line, not just
                    // the message body.
                    int ind = e.Data.RawMessage.IndexOf("NOTICE");
                    string message = e.Data.RawMessage.Substring(ind);


                    if (e.Data.Nick != null)
                    {

                        // A private page is created on the first notice from a nick, then fetched
                        // again so the write goes to it.
                        if (ChatNavigator.Pages["priv_" + e.Data.Nick] == null)
                        {
                            ChatAddPage(e.Data.Nick, "priv_");
                        }

                        KryptonPage page = ChatNavigator.Pages["priv_" + e.Data.Nick];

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
                if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("ACTION") && e.Data.Nick != null)
                {

                    // Same page-per-nick rule as private messages.
                    if (ChatNavigator.Pages["priv_" + e.Data.Nick] == null)
                    {
                        ChatAddPage(e.Data.Nick, "priv_");
                    }

                    KryptonPage page = ChatNavigator.Pages["priv_" + e.Data.Nick];
                    ChatBoxUpdate(page, e.Data.Nick + " " + e.ActionMessage);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        void chatclient_OnModeChange(object sender, IrcEventArgs e)
        {
            try
            {
                string mode = string.Empty;

                if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("MODE"))
                {
                    // If the raw line has no "MODE", the mode text stays empty and only the sender
                    // is shown.
                    int ind = e.Data.RawMessage.IndexOf("MODE");
                    mode = e.Data.RawMessage.Substring(ind);
                }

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
        void chatclient_OnAway(object sender, AwayEventArgs e)
        {
            MessageBox.Show("Away Message: " + e.Who + e.AwayMessage);
        }
        void chatclient_OnCtcpReply(object sender, CtcpEventArgs e)
        {
            MessageBox.Show(e.CtcpCommand + e.Data.Message);
        }
        void chatclient_OnCtcpRequest(object sender, CtcpEventArgs e)
        {
            if (e.Data.Channel != null)
            {
                ChatBoxUpdate(e.Data.Channel, e.CtcpCommand + " " + e.CtcpParameter + "\n");
            }
        }
        void chatclient_OnNickChange(object sender, NickChangeEventArgs e)
        {
            try
            {
                // A nick is renamed only if it is listed. The new nick goes to the end of the
                // list, not to the old position.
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
        void chatclient_OnChannelAction(object sender, ActionEventArgs e)
        {

            // The plain overload appends the line, and the color overload then recolors the first
            // match of that text.
            ChatBoxUpdate(e.Data.Channel, e.Data.Nick + " " + e.ActionMessage);
            ChatBoxUpdate(e.Data.Channel, e.Data.Nick + " " + e.ActionMessage, Color.Purple);


        }
        void chatclient_OnQuit(object sender, QuitEventArgs e)
        {
            try
            {
                if (e.Data.Channel != null)
                {
                    ChatBoxUpdate(e.Data.Channel, e.Who + " has quit");
                }

                // QUIT lines usually carry no channel, so the user is removed from the list even
                // when nothing is written to a chat box.
                ChatUserList.Items.Remove(e.Who);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Quit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void chatclient_OnTopicChange(object sender, TopicChangeEventArgs e)
        {
            if (e.Data.Channel != null)
            {
                ChatBoxUpdate(e.Channel, e.Who + " changed the topic: " + e.NewTopic);
            }
        }
        void chatclient_OnChannelMessage(object sender, IrcEventArgs e)
        {
            if (e.Data.Channel != null)
            {
                // The line is appended first, then the sender's nick is recolored.
                ChatBoxUpdate(e.Data.Channel, "<" + e.Data.Nick + "> " + e.Data.Message);
                ChatBoxUpdate(e.Data.Channel, e.Data.Nick, Color.Red);
            }
        }
        void chatclient_OnPart(object sender, PartEventArgs e)
        {
            // When we part, the channel's tab is closed. When someone else parts, the user list is
            // rebuilt from the synced channel.
            if (chatclient.IsMe(e.Who))
            {
                if (e.Channel != null)
                {
                    //get rid all those pesky characters for the tab key

                    string chan = Regex.Replace(e.Channel, @"[^\w\.@-]", "");
                    ChatNavigator.PerformCloseAction(ChatNavigator.Pages[chan]);

                }
            }
            else
            {
                if (e.Channel != null)
                {
                    string chan = Regex.Replace(e.Channel, @"[^\w\.@-]", "");

                    KryptonRichTextBox box = (KryptonRichTextBox)ChatNavigator.Pages[chan].Controls["messages"];

                    if (e.PartMessage.Length > 0)
                    {
                        ChatBoxUpdate(e.Channel, e.Data.Nick + " has left " + e.Channel + "\n(" + e.PartMessage + ")");
                    }
                    else
                    {
                        ChatBoxUpdate(e.Channel, e.Data.Nick + " has left " + e.Channel);
                    }


                    // The list is cleared and refilled from the synced user set rather than
                    // edited, so it always mirrors GetChannel's view. The heading reads like
                    // "Users: 12(User limit 0)".
                    ChatUserList.Items.Clear();

                    Meebey.SmartIrc4net.Channel c = chatclient.GetChannel(e.Channel);


                    foreach (DictionaryEntry dt in c.Users)
                    {
                        ChannelUser user = (ChannelUser)dt.Value;
                        ChatUserList.Items.Add(user.Nick);
                    }

                    string limit = "(User limit " + c.UserLimit.ToString() + ")";

                    ChatUserListGroup.ValuesSecondary.Heading = "Users: " + c.Users.Count.ToString() + limit;
                }
            }
        }

        //Updates text to screen
        private void ChatBoxUpdate(string channel, string message)
        {
            try
            {
                //get rid all those pesky characters for the tab key
                string chan = Regex.Replace(channel, @"[^\w\.@-]", "");


                // A channel made only of stripped characters, such as "#", gives an empty name
                // with no page to write to.
                if (chan == "")
                {
                    return;
                }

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

        private void ChatBoxUpdate(KryptonPage page, string message)
        {
            try
            {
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
                    // Find selects the first case-sensitive match anywhere in the box.
                    // SelectionColor then recolors whatever is selected, so this overload must run
                    // after the text has been appended.
                    box.Find(nick, RichTextBoxFinds.MatchCase);
                    box.SelectionColor = color;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Chat Box Color Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        private void ChatAddPage(string pagename, string pageprefix)
        {

            KryptonPage page = new KryptonPage();
            page.Text = pagename;
            // Page names keep only word characters, '.', '@' and '-', so "#lotto" becomes "lotto".
            // Channel pages get an empty prefix and private pages get "priv_". ChatBoxUpdate
            // strips names the same way, so a page's Name can be passed back in unchanged.
            page.Name = pageprefix + Regex.Replace(pagename, @"[^\w\.@-]", "");

            //create textbox
            KryptonRichTextBox messages = new KryptonRichTextBox();
            // ChatBoxUpdate finds the text box by the names "irctbl_" + page.Name and "ircmsg_" +
            // page.Name. Renaming either control breaks every chat update.
            messages.Name = "ircmsg_" + page.Name;
            messages.ReadOnly = true;
            messages.Dock = DockStyle.Fill;

            TableLayoutPanel tbl = new TableLayoutPanel();
            tbl.Name = "irctbl_" + page.Name;
            tbl.Dock = DockStyle.Fill;
            tbl.Size = new Size(367, 317);
            tbl.ColumnCount = 1;
            tbl.Location = new Point(0, 0);
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tbl.RowCount = 2;
            // Messages take 90% of the page height and the input line takes 10%.
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 90));
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 10));

            KryptonTextBox input = new KryptonTextBox();
            input.Dock = DockStyle.Fill;
            input.KeyDown += new KeyEventHandler(text_KeyDown);

            tbl.Controls.Add(messages, 0, 0);
            tbl.Controls.Add(input, 0, 1);

            page.Controls.Add(tbl);

            this.ChatNavigator.Pages.Add(page);

        }

        //join event
        private void chatclient_OnJoin(object sender, JoinEventArgs e)
        {
            if (chatclient.IsMe(e.Who))
            {
                if (e.Channel != null)
                {
                    // The page must exist before the first ChatBoxUpdate, which looks it up by the
                    // stripped channel name.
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
                    ChatBoxUpdate(e.Channel, e.Who, Color.Red);

                    // Same rebuild as on part: the list and count come from the synced channel
                    // after the new user is added.
                    ChatUserList.Items.Clear();
                    Meebey.SmartIrc4net.Channel c = chatclient.GetChannel(e.Channel);


                    foreach (DictionaryEntry dt in c.Users)
                    {
                        ChannelUser user = (ChannelUser)dt.Value;

                        ChatUserList.Items.Add(user.Nick);
                    }

                    string limit = "(User limit " + c.UserLimit.ToString() + ")";

                    ChatUserListGroup.ValuesSecondary.Heading = "Users: " + c.Users.Count.ToString() + limit;
                }
            }


        }

        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            KryptonTextBox box = sender as KryptonTextBox;

            if (e.KeyCode == Keys.Return && box.Text.Length > 0)  //return button
            {
                // Lines starting with '/' are discarded without being sent.
                if (box.Text[0] == '/') { box.Text = string.Empty; return; }

                if (chatclient.IsConnected)
                {

                    // This relies on ChatAddPage nesting the input in a TableLayoutPanel directly
                    // on the page.
                    KryptonPage page = (KryptonPage)box.Parent.Parent;

                    // page.Text holds the unstripped channel or nick, so the message goes to the
                    // real target rather than to the sanitized page name.
                    chatclient.SendMessage(SendType.Message, page.Text, box.Text);
                    ChatBoxUpdate(page, "<" + chatclient.Nickname + "> " + box.Text);
                    ChatBoxUpdate(page.Name, chatclient.Nickname, Color.Blue);
                    box.Text = string.Empty;


                }
            }
        }

        private void chatclient_OnQueryMessage(object sender, IrcEventArgs e)
        {
            if (e.Data.RawMessage != null && e.Data.RawMessage.Contains("PRIVMSG") && e.Data.Nick != null)
            {

                // The first private message from a nick opens its page, and later ones reuse it.
                if (ChatNavigator.Pages["priv_" + e.Data.Nick] == null)
                {
                    ChatAddPage(e.Data.Nick, "priv_");
                }

                KryptonPage page = ChatNavigator.Pages["priv_" + e.Data.Nick];

                ChatBoxUpdate(page, "<" + e.Data.Nick + "> " + e.Data.Message);

            }

        }

        private void chatclient_OnNames(object sender, NamesEventArgs e)
        {
            // A names reply replaces the whole list rather than merging into it.
            ChatUserList.Items.Clear();
            foreach (string s in e.UserList)
            {
                ChatUserList.Items.Add(s);
            }
        }

        private void chatclient_OnTopic(object sender, TopicEventArgs e)
        {
            if (e.Channel != null)
            {
                ChatBoxUpdate(e.Channel, "Topic: " + e.Topic);
                ChatBoxUpdate(e.Channel, "Topic: " + e.Topic, Color.Orange);
            }
        }

        void chatclient_OnConnected(object sender, EventArgs e)
        {
            string name = UserSettings.Default.chatname;
            string nick = UserSettings.Default.chatnick;

            // Empty settings fall back to defaults, so Login never receives an empty real name or
            // nick.
            if (name == string.Empty)
            {
                name = "lottery player";
            }

            if (nick == string.Empty)
            {
                // Next(1, 1000) excludes 1000, so the generated nick ranges from "lottouser1" to
                // "lottouser999".
                Random rnd = new Random();
                int i = rnd.Next(1, 1000);
                nick = "lottouser" + i;
            }

            chatclient.Login(nick, name);
            // ChatList indexes line up with Workspace.ChatChannels, so the channel that triggered
            // Connect is joined once login completes.
            string channel = Workspace.ChatChannels[ChatList.SelectedIndex].Name;
            chatclient.RfcJoin(channel);
        }

        private void LoadSettings()
        {
            // Saving settings applies the theme and, if connected, renames the nick without a
            // restart.
            UserSettings.Default.SettingsSaving += new SettingsSavingEventHandler(Default_UserSettingsSaving);
        }

        void Default_UserSettingsSaving(object sender, CancelEventArgs e)
        {
            kryptonManager1.GlobalPaletteMode = UserSettings.Default.theme;

            //change the nick if it's connected and the chat nickname settings have been changed
            if (chatclient.IsConnected)
            {
                // A nick request is sent only when the saved nick differs from the current one.
                if (UserSettings.Default.chatnick != chatclient.Nickname)
                {
                    chatclient.RfcNick(UserSettings.Default.chatnick);
                }
            }

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The last workspace is reopened only when the setting is on and the file still
            // exists. Otherwise a fresh workspace starts.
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

        private void Picks_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Every RowChanged event appends a new list item. Existing items are not replaced.
            this.lvwPicks.BeginUpdate();
            LotteryManager.Interfaces.Pick pick = new LotteryManager.Interfaces.Pick(this.Workspace.SelectedGame, e.Row);
            this.lvwPicks.Items.Add(pick.ToListViewItem());
            this.lvwPicks.EndUpdate();
        }

        private void Picks_TableCleared(object sender, System.Data.DataTableClearEventArgs e)
        {
            // Clearing the table clears the list too, keeping the two in step.
            this.lvwPicks.Items.Clear();
        }

        private void Drawings_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            this.lvwDrawings.BeginUpdate();
            LotteryManager.Interfaces.Pick pick = new LotteryManager.Interfaces.Pick(this.Workspace.SelectedGame, e.Row);
            this.lvwDrawings.Items.Add(pick.ToListViewItem());
            this.lvwDrawings.EndUpdate();
        }

        private void Drawings_TableCleared(object sender, System.Data.DataTableClearEventArgs e)
        {
            // Same as for picks: the drawings list follows its table when the table is cleared.
            this.lvwDrawings.Items.Clear();
        }



    }
}
