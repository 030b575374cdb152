using System;
using ProtoBuf;

namespace net.telderix.common.util
{
	/// <summary>Sends a request with the plain ProtoBufRPCUtil.addReqTask defaults.</summary>
	public class RPCSender
	{
		public static ProtoBufRPCUtil.ProtoBufTask SendRequest(IExtensible request, Action<IExtensible> callBack)
		{
			return ProtoBufRPCUtil.addReqTask(request, callBack);
		}
	}
}
