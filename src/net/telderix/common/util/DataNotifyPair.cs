using ProtoBuf;

namespace net.telderix.common.util
{
	/// <summary>A decoded data notify and the name of the client event it is sent under.</summary>
	public class DataNotifyPair
	{
		public IExtensible pbd;
		public string eventName;
	}
}
