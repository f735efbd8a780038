// Stand-in for the SmartIrc4net IRC client used by the program, written from the
// program's calls and RFC 1459. A joined channel as kept by channel syncing.
using System;
using System.Collections;

namespace Meebey.SmartIrc4net
{
    public class Channel
    {
        internal Channel()
        {
            Users = new Hashtable(StringComparer.OrdinalIgnoreCase);
        }

        // Keyed by nick; the values are ChannelUser.
        public Hashtable Users { get; private set; }
        // The +l limit, 0 when the channel has none.
        public int UserLimit { get; internal set; }
    }

    public class ChannelUser
    {
        internal ChannelUser(string nick) { Nick = nick; }
        public string Nick { get; private set; }
    }
}
