/*
 * Holds one chat channel's name, server host and port as plain settable values. A channel made
 * with the empty constructor has an empty name and server and port 6667, the usual IRC port.
 */
using System;
using Meebey.SmartIrc4net;

namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryChatChannel.
	/// </summary>
	public class LotteryChatChannel : ILotteryChatChannel
	{
		private String _name = String.Empty;
		private String _server = String.Empty;
		private int _port = 6667;

		public LotteryChatChannel()
		{
		}

		public LotteryChatChannel(String name,String server,int port)
		{
			_name = name;
			_server = server;
			_port = port;
		}

		public String Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public String Server
		{
			get { return _server; }
			set { _server = value; }
		}

		public int Port
		{
			get { return _port; }
			set { _port = value; }
		}
	}
}
