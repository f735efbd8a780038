// Stand-in for the SmartIrc4net IRC client used by the program, written from the
// program's calls and RFC 1459. A plain TCP client: lines are parsed as
// [":" prefix " "] command params [" :" trailing] and turned into events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Meebey.SmartIrc4net
{
    public class IrcClient
    {
        private static readonly Encoding Utf8 = new UTF8Encoding(false);
        private TcpClient tcp;
        private NetworkStream stream;
        private readonly MemoryStream pending = new MemoryStream();
        private readonly byte[] buffer = new byte[4096];
        private readonly object writeLock = new object();
        // Synced channels by name, and the nicks of 353 replies collected until 366.
        private readonly Hashtable channels = new Hashtable(StringComparer.OrdinalIgnoreCase);
        private readonly Hashtable names = new Hashtable(StringComparer.OrdinalIgnoreCase);

        // Raised by Connect as soon as the TCP connection is open, so a handler can call Login.
        public event EventHandler OnConnected;
        public event TopicEventHandler OnTopic;
        public event NamesEventHandler OnNames;
        public event IrcEventHandler OnQueryMessage;
        public event JoinEventHandler OnJoin;
        public event PartEventHandler OnPart;
        public event IrcEventHandler OnChannelMessage;
        public event TopicChangeEventHandler OnTopicChange;
        public event QuitEventHandler OnQuit;
        public event ActionEventHandler OnChannelAction;
        public event IrcEventHandler OnChannelNotice;
        public event NickChangeEventHandler OnNickChange;
        public event CtcpEventHandler OnCtcpRequest;
        public event CtcpEventHandler OnCtcpReply;
        public event AwayEventHandler OnAway;
        public event IrcEventHandler OnModeChange;
        public event ActionEventHandler OnQueryAction;
        public event IrcEventHandler OnQueryNotice;

        public IrcClient()
        {
            JoinedChannels = new StringCollection();
        }

        // Sent back in reply to a CTCP VERSION request.
        public string CtcpVersion { get; set; }
        // Kept for the program; lines are written at once, not spaced out.
        public int SendDelay { get; set; }
        // Kept for the program; a failed Connect throws and is not retried.
        public bool AutoRetry { get; set; }
        // When on, GetChannel(...) users and user limits follow NAMES, JOIN, PART, KICK, QUIT, NICK and MODE.
        public bool ActiveChannelSyncing { get; set; }
        public string Address { get; private set; }
        public bool IsConnected { get; private set; }
        public string Nickname { get; private set; }
        // Channels this client is in, as the server named them in its JOIN replies.
        public StringCollection JoinedChannels { get; private set; }

        public void Connect(string address, int port)
        {
            tcp = new TcpClient();
            tcp.Connect(address, port);
            stream = tcp.GetStream();
            pending.SetLength(0);
            JoinedChannels.Clear();
            channels.Clear();
            names.Clear();
            Address = address;
            IsConnected = true;
            OnConnected?.Invoke(this, EventArgs.Empty);
        }

        public void Login(string nick, string realname)
        {
            Nickname = nick;
            Write("NICK " + nick);
            Write("USER " + nick + " 0 * :" + realname);
        }

        public void RfcJoin(string channel) { Write("JOIN " + channel); }

        public void RfcPart(string channel) { Write("PART " + channel); }

        public void RfcNick(string nick) { Write("NICK " + nick); }

        // Says goodbye to the server and closes the connection.
        public void Disconnect()
        {
            Write("QUIT");
            Close();
        }

        public void SendMessage(SendType type, string destination, string message)
        {
            // The type argument is ignored, and every call writes one PRIVMSG with CR and LF
            // turned into spaces. SmartIrc4net picks the command from the SendType, though for
            // SendType.Message, the only value here, it also sends PRIVMSG.
            Write("PRIVMSG " + destination + " :" + message.Replace('\r', ' ').Replace('\n', ' '));
        }

        public bool IsMe(string nick)
        {
            return string.Equals(nick, Nickname, StringComparison.OrdinalIgnoreCase);
        }

        // The synced channel, or null when it is not joined or syncing is off.
        public Channel GetChannel(string channel)
        {
            return channel == null ? null : (Channel)channels[channel];
        }

        // Listen(false) handles the lines that have already arrived and returns at once;
        // Listen(true) keeps reading and handling lines until the connection closes.
        public void Listen(bool blocking)
        {
            while (IsConnected)
            {
                try
                {
                    Socket s = tcp.Client;
                    if (!blocking && s.Available == 0)
                    {
                        // Readable with nothing to read means the server closed the connection.
                        if (s.Poll(0, SelectMode.SelectRead) && s.Available == 0) Close();
                        return;
                    }
                    int n = stream.Read(buffer, 0, buffer.Length);
                    if (n <= 0) { Close(); return; }
                    pending.Write(buffer, 0, n);
                }
                catch (IOException) { Close(); return; }
                catch (ObjectDisposedException) { Close(); return; }
                catch (SocketException) { Close(); return; }
                foreach (string line in TakeLines()) Handle(Parse(line));
            }
        }

        private void Write(string line)
        {
            if (!IsConnected) return;
            byte[] bytes = Utf8.GetBytes(line + "\r\n");
            try
            {
                lock (writeLock) stream.Write(bytes, 0, bytes.Length);
            }
            catch (IOException) { Close(); }
            catch (ObjectDisposedException) { Close(); }
        }

        private void Close()
        {
            // A lost or closed connection raises no event in this stub, whereas SmartIrc4net
            // raises OnDisconnected when its connection ends.
            IsConnected = false;
            JoinedChannels.Clear();
            channels.Clear();
            try { tcp.Close(); } catch (Exception) { }
        }

        // Splits the bytes received so far into complete lines and keeps the unfinished rest.
        private List<string> TakeLines()
        {
            List<string> lines = new List<string>();
            byte[] data = pending.ToArray();
            int start = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != (byte)'\n') continue;
                int end = i > start && data[i - 1] == (byte)'\r' ? i - 1 : i;
                if (end > start) lines.Add(Utf8.GetString(data, start, end - start));
                start = i + 1;
            }
            pending.SetLength(0);
            pending.Write(data, start, data.Length - start);
            return lines;
        }

        private static bool IsChannel(string name)
        {
            return name != null && name.Length > 1 && (name[0] == '#' || name[0] == '&');
        }

        private static IrcMessageData Parse(string line)
        {
            IrcMessageData d = new IrcMessageData();
            d.RawMessage = line;
            string rest = line;
            if (rest.StartsWith(":"))
            {
                int sp = rest.IndexOf(' ');
                d.From = sp < 0 ? rest.Substring(1) : rest.Substring(1, sp - 1);
                rest = sp < 0 ? "" : rest.Substring(sp + 1);
                int cut = d.From.IndexOfAny(new[] { '!', '@' });
                // nick!user@host names a user; a prefix with a dot and no '!' names a server.
                if (cut >= 0) d.Nick = d.From.Substring(0, cut);
                else if (d.From.IndexOf('.') < 0) d.Nick = d.From;
            }
            rest = rest.TrimStart(' ');
            int colon = rest.StartsWith(":") ? 0 : rest.IndexOf(" :");
            if (colon >= 0)
            {
                d.Message = rest.Substring(colon == 0 ? 1 : colon + 2);
                rest = rest.Substring(0, colon);
            }
            string[] words = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            d.Command = words.Length > 0 ? words[0].ToUpperInvariant() : "";
            d.Params = new string[Math.Max(0, words.Length - 1)];
            Array.Copy(words, 1, d.Params, 0, d.Params.Length);
            foreach (string p in d.Params)
            {
                if (IsChannel(p)) { d.Channel = p; break; }
            }
            if (d.Channel == null && (d.Command == "JOIN" || d.Command == "PART") && IsChannel(d.Message)) d.Channel = d.Message;
            return d;
        }

        private void Handle(IrcMessageData d)
        {
            string chan = d.Channel;
            string p1 = d.Params.Length > 1 ? d.Params[1] : null;
            // Commands that are not in this switch are dropped without any event. SmartIrc4net
            // also raises OnRawMessage for every line it reads.
            switch (d.Command)
            {
                case "PING":
                    Write("PONG " + (d.Message != null ? ":" + d.Message : string.Join(" ", d.Params)));
                    break;
                case "001":
                    if (d.Params.Length > 0) Nickname = d.Params[0];
                    break;
                case "PRIVMSG":
                case "NOTICE":
                    HandleMessage(d, d.Command == "NOTICE");
                    break;
                case "JOIN":
                    if (chan == null || d.Nick == null) break;
                    if (IsMe(d.Nick))
                    {
                        if (!JoinedChannels.Contains(chan)) JoinedChannels.Add(chan);
                        if (ActiveChannelSyncing) channels[chan] = new Channel();
                    }
                    AddUser(chan, d.Nick);
                    OnJoin?.Invoke(this, new JoinEventArgs(d, chan, d.Nick));
                    break;
                case "PART":
                    if (chan == null || d.Nick == null) break;
                    RemoveUser(chan, d.Nick);
                    OnPart?.Invoke(this, new PartEventArgs(d, chan, d.Nick, d.Params.Length > 0 ? d.Message ?? "" : ""));
                    break;
                case "KICK":
                    // KICK only updates the synced user list, and JoinedChannels when this client
                    // is the one kicked, and raises no event here, unlike SmartIrc4net, which
                    // raises OnKick.
                    if (chan != null) RemoveUser(chan, p1 ?? d.Message);
                    break;
                case "QUIT":
                    foreach (Channel c in channels.Values) c.Users.Remove(d.Nick ?? "");
                    OnQuit?.Invoke(this, new QuitEventArgs(d, d.Nick));
                    break;
                case "NICK":
                    string newNick = d.Message ?? (d.Params.Length > 0 ? d.Params[0] : null);
                    if (d.Nick == null || newNick == null) break;
                    if (IsMe(d.Nick)) Nickname = newNick;
                    foreach (Channel c in channels.Values)
                    {
                        if (!c.Users.ContainsKey(d.Nick)) continue;
                        c.Users.Remove(d.Nick);
                        c.Users[newNick] = new ChannelUser(newNick);
                    }
                    OnNickChange?.Invoke(this, new NickChangeEventArgs(d.Nick, newNick));
                    break;
                case "MODE":
                    if (GetChannel(chan) != null) SyncModes(GetChannel(chan), d);
                    // Only OnModeChange is raised here. SmartIrc4net also raises events for single
                    // modes, such as OnOp, OnVoice and OnBan.
                    OnModeChange?.Invoke(this, new IrcEventArgs(d));
                    break;
                case "TOPIC":
                    OnTopicChange?.Invoke(this, new TopicChangeEventArgs(d, chan, d.Nick, d.Message ?? ""));
                    break;
                case "332":
                    OnTopic?.Invoke(this, new TopicEventArgs(chan, d.Message ?? ""));
                    break;
                case "301":
                    OnAway?.Invoke(this, new AwayEventArgs(p1, d.Message ?? ""));
                    break;
                case "353":
                    if (chan == null) break;
                    List<string> list = (List<string>)names[chan] ?? new List<string>();
                    names[chan] = list;
                    foreach (string entry in (d.Message ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string nick = entry.TrimStart('@', '+', '%', '&', '~');
                        if (nick.Length == 0) continue;
                        list.Add(nick);
                        AddUser(chan, nick);
                    }
                    break;
                case "366":
                    if (chan == null) break;
                    List<string> users = (List<string>)names[chan] ?? new List<string>();
                    names.Remove(chan);
                    OnNames?.Invoke(this, new NamesEventArgs(users.ToArray()));
                    break;
            }
        }

        private void HandleMessage(IrcMessageData d, bool notice)
        {
            string text = d.Message ?? "";
            bool toChannel = d.Channel != null;
            if (text.Length > 1 && text[0] == '\x01')
            {
                // CTCP: "\x01COMMAND parameter\x01" inside a PRIVMSG (request) or NOTICE (reply).
                string ctcp = text.Substring(1, text.Length - (text[text.Length - 1] == '\x01' ? 2 : 1));
                int sp = ctcp.IndexOf(' ');
                string command = sp < 0 ? ctcp : ctcp.Substring(0, sp);
                string parameter = sp < 0 ? "" : ctcp.Substring(sp + 1);
                if (notice)
                {
                    OnCtcpReply?.Invoke(this, new CtcpEventArgs(d, command, parameter));
                }
                else if (command == "ACTION")
                {
                    ActionEventArgs e = new ActionEventArgs(d, parameter);
                    if (toChannel) OnChannelAction?.Invoke(this, e);
                    else OnQueryAction?.Invoke(this, e);
                }
                else
                {
                    if (command == "VERSION" && d.Nick != null) Write("NOTICE " + d.Nick + " :\x01VERSION " + CtcpVersion + "\x01");
                    OnCtcpRequest?.Invoke(this, new CtcpEventArgs(d, command, parameter));
                }
                return;
            }
            IrcEventArgs args = new IrcEventArgs(d);
            if (notice)
            {
                if (toChannel) OnChannelNotice?.Invoke(this, args);
                else OnQueryNotice?.Invoke(this, args);
            }
            else
            {
                if (toChannel) OnChannelMessage?.Invoke(this, args);
                else OnQueryMessage?.Invoke(this, args);
            }
        }

        private void AddUser(string channel, string nick)
        {
            Channel c = GetChannel(channel);
            if (c != null) c.Users[nick] = new ChannelUser(nick);
        }

        // Removes a nick from a synced channel; when the nick is this client, the channel is left.
        private void RemoveUser(string channel, string nick)
        {
            if (nick == null) return;
            if (IsMe(nick))
            {
                // StringCollection.Remove is case-sensitive, so find the stored spelling first.
                for (int i = JoinedChannels.Count - 1; i >= 0; i--)
                {
                    if (string.Equals(JoinedChannels[i], channel, StringComparison.OrdinalIgnoreCase)) JoinedChannels.RemoveAt(i);
                }
                channels.Remove(channel);
                return;
            }
            Channel c = GetChannel(channel);
            if (c != null) c.Users.Remove(nick);
        }

        // Follows +l/-l; other modes that carry an argument only move the argument index on.
        private static void SyncModes(Channel c, IrcMessageData d)
        {
            // ChannelUser keeps only a nick, so op and voice status, bans and the channel key are
            // not tracked here, while SmartIrc4net's channel syncing follows them too.
            List<string> args = new List<string>(d.Params);
            if (d.Message != null) args.Add(d.Message);
            if (args.Count < 2) return;
            bool add = true;
            int next = 2;
            foreach (char m in args[1])
            {
                if (m == '+') add = true;
                else if (m == '-') add = false;
                else if (m == 'l' && !add) c.UserLimit = 0;
                else if (m == 'l')
                {
                    int limit;
                    c.UserLimit = next < args.Count && int.TryParse(args[next], out limit) ? limit : 0;
                    next++;
                }
                else if ("ovhbeIk".IndexOf(m) >= 0) next++;
            }
        }
    }
}
