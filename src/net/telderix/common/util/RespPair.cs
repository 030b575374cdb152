using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.common.util
{
	/// <summary>
	/// One response unit as the socket thread decoded it, queued for ProtoBufRPCUtil.CallBack on
	/// the main thread: the frame's header, the unit, its data notifies, and its decoded response
	/// (null when the server reported an error or the payload did not decode).
	/// </summary>
	public class RespPair
	{
		public GameProtocalCommonHeader header;
		public GameProtocalDataUnit gpdu;
		public List<DataNotifyPair> dataNotifyPairs;
		public IExtensible responseObj;
	}
}
