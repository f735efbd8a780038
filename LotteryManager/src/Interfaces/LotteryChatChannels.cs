/*
 * Typed list of chat channels built on CollectionBase. Add accepts any channel interface or builds
 * a LotteryChatChannel from name, server and port, and the indexer casts each entry back to
 * LotteryChatChannel.
 */
using System;

namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryChatChannels.
	/// </summary>
	public class LotteryChatChannels : System.Collections.CollectionBase
	{
		public LotteryChatChannel this[int index] 
		{
			get { return (LotteryChatChannel)List[index]; }
			set { List[index] = value; }
		}

		public void Add(ILotteryChatChannel chat)
		{
			List.Add(chat);
		}

		public void Add(String name,String server,int port)
		{
			LotteryChatChannel chat = new LotteryChatChannel(name,server,port);
			List.Add(chat);
		}
	}
}
