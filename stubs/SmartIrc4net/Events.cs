// Stand-in for the SmartIrc4net IRC client used by the program, written from the
// program's calls and RFC 1459. Event argument types, delegates and SendType.
using System;

namespace Meebey.SmartIrc4net
{
    public enum SendType
    {
        Message
    }

    // One line received from the server: ":prefix COMMAND middle params :trailing".
    public class IrcMessageData
    {
        internal string Command;
        internal string[] Params;

        public string RawMessage { get; internal set; }
        // Whole prefix (nick!user@host or a server name); null when the line has none.
        public string From { get; internal set; }
        // Nick part of the prefix; null when the line came from a server.
        public string Nick { get; internal set; }
        // First channel name among the parameters; null when there is none.
        public string Channel { get; internal set; }
        // Trailing text after " :"; null when the line has none.
        public string Message { get; internal set; }
    }

    public class IrcEventArgs : EventArgs
    {
        internal IrcEventArgs(IrcMessageData data) { Data = data; }
        public IrcMessageData Data { get; private set; }
    }

    public class ActionEventArgs : IrcEventArgs
    {
        internal ActionEventArgs(IrcMessageData data, string text) : base(data) { ActionMessage = text; }
        public string ActionMessage { get; private set; }
    }

    public class CtcpEventArgs : IrcEventArgs
    {
        internal CtcpEventArgs(IrcMessageData data, string command, string parameter) : base(data)
        {
            CtcpCommand = command;
            CtcpParameter = parameter;
        }
        public string CtcpCommand { get; private set; }
        public string CtcpParameter { get; private set; }
    }

    public class JoinEventArgs : IrcEventArgs
    {
        internal JoinEventArgs(IrcMessageData data, string channel, string who) : base(data)
        {
            Channel = channel;
            Who = who;
        }
        public string Channel { get; private set; }
        public string Who { get; private set; }
    }

    public class PartEventArgs : IrcEventArgs
    {
        internal PartEventArgs(IrcMessageData data, string channel, string who, string text) : base(data)
        {
            Channel = channel;
            Who = who;
            PartMessage = text;
        }
        public string Channel { get; private set; }
        public string Who { get; private set; }
        // Empty, never null, when the PART carried no message.
        public string PartMessage { get; private set; }
    }

    public class QuitEventArgs : IrcEventArgs
    {
        internal QuitEventArgs(IrcMessageData data, string who) : base(data) { Who = who; }
        public string Who { get; private set; }
    }

    public class TopicChangeEventArgs : IrcEventArgs
    {
        internal TopicChangeEventArgs(IrcMessageData data, string channel, string who, string topic) : base(data)
        {
            Channel = channel;
            Who = who;
            NewTopic = topic;
        }
        public string Channel { get; private set; }
        public string Who { get; private set; }
        public string NewTopic { get; private set; }
    }

    public class TopicEventArgs : EventArgs
    {
        internal TopicEventArgs(string channel, string topic)
        {
            Channel = channel;
            Topic = topic;
        }
        public string Channel { get; private set; }
        public string Topic { get; private set; }
    }

    public class NamesEventArgs : EventArgs
    {
        internal NamesEventArgs(string[] users) { UserList = users; }
        // Nicks of the channel with their @ and + marks removed.
        public string[] UserList { get; private set; }
    }

    public class NickChangeEventArgs : EventArgs
    {
        internal NickChangeEventArgs(string oldNick, string newNick)
        {
            OldNickname = oldNick;
            NewNickname = newNick;
        }
        public string OldNickname { get; private set; }
        public string NewNickname { get; private set; }
    }

    public class AwayEventArgs : EventArgs
    {
        internal AwayEventArgs(string who, string text)
        {
            Who = who;
            AwayMessage = text;
        }
        public string Who { get; private set; }
        public string AwayMessage { get; private set; }
    }

    public delegate void IrcEventHandler(object sender, IrcEventArgs e);
    public delegate void ActionEventHandler(object sender, ActionEventArgs e);
    public delegate void CtcpEventHandler(object sender, CtcpEventArgs e);
    public delegate void JoinEventHandler(object sender, JoinEventArgs e);
    public delegate void PartEventHandler(object sender, PartEventArgs e);
    public delegate void QuitEventHandler(object sender, QuitEventArgs e);
    public delegate void TopicEventHandler(object sender, TopicEventArgs e);
    public delegate void TopicChangeEventHandler(object sender, TopicChangeEventArgs e);
    public delegate void NamesEventHandler(object sender, NamesEventArgs e);
    public delegate void NickChangeEventHandler(object sender, NickChangeEventArgs e);
    public delegate void AwayEventHandler(object sender, AwayEventArgs e);
}
