using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using Meebey.SmartIrc4net;
using Xunit;

namespace LotteryManager.Tests
{
    // The chat page of the main window against the local ngircd on 127.0.0.1:6667
    // (stubs/ngircd/ngircd.conf, started here when .ci/run has not started it).
    public class ChatTests
    {
        [Fact]
        public void ChoosingTheChannelJoinsAndTalksBothWaysUntilTheFormCloses()
        {
            EnsureServer();
            MainWindow w = new MainWindow();
            IrcClient chat = w.Get<IrcClient>("chatclient");
            ListBox rooms = w.Get<ListBox>("ChatList");
            rooms.SelectedIndex = rooms.Items.IndexOf("#lottery");
            Until(() => chat.JoinedChannels.Contains("#lottery"));

            IrcClient other = new IrcClient();
            string heard = null;
            other.ActiveChannelSyncing = true;
            // The TickCount suffix keeps this nick apart from the one a previous run left behind
            // on a still-running server, and joining inside OnConnected ensures the join is sent
            // only after the connection is up.
            other.OnConnected += (s, e) => { other.Login("other" + Environment.TickCount % 100000, "second client"); other.RfcJoin("#lottery"); };
            other.OnChannelMessage += (s, e) => heard = e.Data.Nick + " " + e.Data.Message;
            other.Connect("127.0.0.1", 6667);
            // The second client has no listen thread of its own, so each poll calls Listen(false)
            // to process whatever lines have arrived without blocking; a count of one means the
            // server confirmed the join.
            Until(() => { other.Listen(false); return other.JoinedChannels.Count == 1; });

            KryptonPage page = w.Get<KryptonNavigator>("ChatNavigator").Pages["lottery"];
            Control input = page.Controls["irctbl_lottery"].Controls[1];
            input.Text = "4 8 15 16";
            // OnKeyDown is protected, so it is invoked through reflection to raise the input box's
            // KeyDown handlers as a Return keypress would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { new KeyEventArgs(Keys.Return) });
            Until(() => { other.Listen(false); return heard != null; });
            // The expected text follows the "nick message" shape built by the OnChannelMessage
            // handler above.
            Assert.Equal(chat.Nickname + " 4 8 15 16", heard);

            other.SendMessage(SendType.Message, "#lottery", "23 42");
            Control messages = page.Controls["irctbl_lottery"].Controls["ircmsg_lottery"];
            Until(() => messages.Text.Contains("<" + other.Nickname + "> 23 42"));

            // The private page of a nick with brackets is named without them; both lines land on it.
            other.RfcNick("[" + other.Nickname + "]");
            // RfcNick only sends the request; the client's Nickname changes once the server's
            // reply is processed, hence the polling.
            Until(() => { other.Listen(false); return other.Nickname.StartsWith("["); });
            other.SendMessage(SendType.Message, chat.Nickname, "7 11");
            other.SendMessage(SendType.Message, chat.Nickname, "13 17");
            KryptonPageCollection pages = w.Get<KryptonNavigator>("ChatNavigator").Pages;
            // Brackets are trimmed from both ends, so a nick such as "[other123]" gives the page
            // name "priv_other123".
            string priv = "priv_" + other.Nickname.Trim('[', ']');
            Until(() => pages[priv] != null && pages[priv].Controls["irctbl_" + priv].Controls["ircmsg_" + priv].Text.Contains("13 17"));
            Assert.Contains("<" + other.Nickname + "> 7 11", pages[priv].Controls["irctbl_" + priv].Controls["ircmsg_" + priv].Text);
            // A private action (what /me sends in a query) lands on the same page; an error box, and
            // the form on a fault, are closed so that a fault fails the test rather than holding it.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
            // OpenForms is copied first because closing a form changes that collection while it is
            // being enumerated.
            closer.Tick += delegate { foreach (Form box in new ArrayList(Application.OpenForms)) if (box != w.Form) box.Close(); };
            closer.Start();
            other.SendMessage(SendType.Message, chat.Nickname, "\u0001ACTION nods\u0001");
            // On a timeout the form is closed before rethrowing; the finally block stops the timer
            // so it closes no further forms.
            try { Until(() => pages[priv].Controls["irctbl_" + priv].Controls["ircmsg_" + priv].Text.Contains(other.Nickname + " nods")); }
            catch { w.Form.Close(); throw; }
            finally { closer.Dispose(); }
            // Exactly the channel page and one private page must exist, so a second page opened
            // for the action would fail here.
            Assert.Equal(2, pages.Count);
            other.Disconnect();

            // The thread is read from threadHolder before closing the form, and the test takes the
            // first value as the listen thread.
            Thread listen = (Thread)new ArrayList(w.Get<Hashtable>("threadHolder").Values)[0];
            w.Form.Close();
            Until(() => !listen.IsAlive);
        }

        // Waits up to ten seconds, letting the window run what the listen thread hands it.
        private static void Until(Func<bool> done)
        {
            // The final Assert evaluates the condition once more, so a condition that becomes true
            // right at the deadline still passes.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private static void EnsureServer()
        {
            if (CanConnect()) return;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "stubs/ngircd/ngircd.conf"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            Assert.NotNull(dir);
            string exe = File.Exists("/usr/sbin/ngircd") ? "/usr/sbin/ngircd" : "ngircd";
            // After the started process exits, the port is polled up to 100 times at 100 ms
            // intervals, about ten seconds; no assert follows, so a server that never answers
            // shows up in the test's later waits.
            Process.Start(new ProcessStartInfo(exe, "-f \"" + Path.Combine(dir, "stubs/ngircd/ngircd.conf") + "\"") { UseShellExecute = false }).WaitForExit();
            for (int i = 0; i < 100 && !CanConnect(); i++) Thread.Sleep(100);
        }

        private static bool CanConnect()
        {
            try
            {
                // A refused or failed connection raises SocketException, which reports false.
                using (TcpClient t = new TcpClient()) t.Connect("127.0.0.1", 6667);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
