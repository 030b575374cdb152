/*
 * Declares no fields, so its wire form is empty and only the message type signals the event; any
 * unknown fields it reads are kept in extensionObject.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyImbossDrawCardChanged")]
	[global::System.Serializable]
	public class DataNotifyImbossDrawCardChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyImbossDrawCardChanged() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
