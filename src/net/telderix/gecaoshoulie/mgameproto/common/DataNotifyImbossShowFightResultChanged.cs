/*
 * Like the draw-card notification, this declares no fields and carries meaning only through its
 * message type. Any unknown tags it receives are kept in extensionObject and written back out.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyImbossShowFightResultChanged")]
	[global::System.Serializable]
	public class DataNotifyImbossShowFightResultChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyImbossShowFightResultChanged() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
