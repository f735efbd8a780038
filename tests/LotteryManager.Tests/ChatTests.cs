using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Meebey.SmartIrc4net;
using Xunit;

namespace LotteryManager.Tests
{
    // The chat page's IRC client against the local ngircd on 127.0.0.1:6667 (stubs/ngircd/ngircd.conf,
    // started here when .ci/run has not started it), and against a loopback listener for line parsing.
    public class ChatTests
    {
        private static readonly Random Rnd = new Random();

        [Fact]
        public void JoinSyncsUsersAndRelaysChannelMessages()
        {
            string chan = Unique("#lt"), a = Unique("a"), b = Unique("b");
            IrcClient ca = Connect(a, chan);
            string joined = null, said = null;
            ca.OnJoin += (s, e) => joined = e.Who + " " + e.Channel;
            ca.OnChannelMessage += (s, e) => said = e.Data.Nick + " " + e.Data.Channel + " " + e.Data.Message;
            Until(() => ca.JoinedChannels.Contains(chan), ca);
            Assert.Equal(a + " " + chan, joined);
            Assert.True(ca.IsMe(a));

            IrcClient cb = Connect(b, chan);
            Until(() => joined == b + " " + chan && cb.JoinedChannels.Count == 1, ca, cb);
            Assert.Equal(b, ((ChannelUser)ca.GetChannel(chan).Users[b]).Nick);
            Assert.Equal(2, ca.GetChannel(chan).Users.Count);

            cb.SendMessage(SendType.Message, chan, "draw: 4 8 15");
            Until(() => said != null, ca, cb);
            Assert.Equal(b + " " + chan + " draw: 4 8 15", said);
        }

        [Fact]
        public void NamesPartAndPrivateMessage()
        {
            string chan = Unique("#lt"), a = Unique("a"), b = Unique("b");
            IrcClient ca = Connect(a, chan);
            Until(() => ca.JoinedChannels.Count == 1, ca);
            IrcClient cb = Connect(b, chan);
            string[] names = null;
            string parted = null;
            IrcEventArgs query = null;
            cb.OnNames += (s, e) => names = e.UserList;
            ca.OnPart += (s, e) => parted = e.Who + " " + e.Channel;
            ca.OnQueryMessage += (s, e) => query = e;
            Until(() => names != null && ca.GetChannel(chan).Users.Count == 2, ca, cb);
            Assert.Equal(2, names.Length);
            Assert.Contains(a, names);
            Assert.True(cb.GetChannel(chan).Users.ContainsKey(a));

            cb.RfcPart(chan);
            Until(() => parted != null && cb.JoinedChannels.Count == 0, ca, cb);
            Assert.Equal(b + " " + chan, parted);
            Assert.False(ca.GetChannel(chan).Users.ContainsKey(b));
            Assert.Null(cb.GetChannel(chan));

            cb.SendMessage(SendType.Message, a, "psst");
            Until(() => query != null, ca, cb);
            Assert.Equal(b + " psst", query.Data.Nick + " " + query.Data.Message);
            Assert.Null(query.Data.Channel);
        }

        [Fact]
        public void ParsesPrefixParamsTrailingAndCtcp()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            IrcClient c = new IrcClient();
            c.CtcpVersion = "Lotto 1";
            c.ActiveChannelSyncing = true;
            c.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            TopicEventArgs topic = null;
            ActionEventArgs action = null;
            CtcpEventArgs ctcp = null;
            IrcEventArgs notice = null;
            c.OnTopic += (s, e) => topic = e;
            c.OnChannelAction += (s, e) => action = e;
            c.OnCtcpRequest += (s, e) => ctcp = e;
            c.OnQueryNotice += (s, e) => notice = e;
            using (TcpClient server = listener.AcceptTcpClient())
            {
                server.ReceiveTimeout = 10000;
                StreamReader r = new StreamReader(server.GetStream());
                StreamWriter w = new StreamWriter(server.GetStream());
                c.Login("me", "lottery player");
                Assert.Equal("NICK me", r.ReadLine());
                Assert.Equal("USER me 0 * :lottery player", r.ReadLine());
                w.Write(":irc.test 001 me :Welcome\r\nPING :tok 1\r\n:me!m@h JOIN :#lotto\r\n"
                    + ":irc.test 332 me #lotto :numbers: 1 2 3\r\n:irc.test MODE #lotto +kl key 25\r\n"
                    + ":bob!b@host.example PRIVMSG #lotto :\x01" + "ACTION picks 7\x01\r\n"
                    + ":bob!b@host.example PRIVMSG me :\x01VERSION\x01\r\n:irc.test NOTICE me :server says\n");
                w.Flush();
                Until(() => notice != null, c);
                Assert.Equal("PONG :tok 1", r.ReadLine());
                Assert.Equal("NOTICE bob :\x01VERSION Lotto 1\x01", r.ReadLine());
            }
            listener.Stop();
            Assert.Equal("#lotto numbers: 1 2 3", topic.Channel + " " + topic.Topic);
            Assert.Equal(25, c.GetChannel("#lotto").UserLimit);
            Assert.Equal("bob bob!b@host.example #lotto picks 7", action.Data.Nick + " " + action.Data.From + " " + action.Data.Channel + " " + action.ActionMessage);
            Assert.Equal("VERSION", ctcp.CtcpCommand);
            Assert.Null(notice.Data.Nick);
            Assert.Equal("irc.test server says", notice.Data.From + " " + notice.Data.Message);
            Until(() => !c.IsConnected, c);
        }

        // Nicks stay within ngircd's default limit of 9 characters.
        private static string Unique(string prefix)
        {
            lock (Rnd) return prefix + Rnd.Next(100000, 1000000);
        }

        // Connects as the program does: Login and RfcJoin from the OnConnected handler.
        private static IrcClient Connect(string nick, string channel)
        {
            EnsureServer();
            IrcClient c = new IrcClient();
            c.ActiveChannelSyncing = true;
            c.OnConnected += (s, e) => { c.Login(nick, "chat test"); c.RfcJoin(channel); };
            c.Connect("127.0.0.1", 6667);
            return c;
        }

        private static void Until(Func<bool> done, params IrcClient[] clients)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                foreach (IrcClient c in clients) c.Listen(false);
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
            Process.Start(new ProcessStartInfo(exe, "-f \"" + Path.Combine(dir, "stubs/ngircd/ngircd.conf") + "\"") { UseShellExecute = false }).WaitForExit();
            for (int i = 0; i < 100 && !CanConnect(); i++) Thread.Sleep(100);
        }

        private static bool CanConnect()
        {
            try
            {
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
