/*
 * Wraps one incoming group chat message as an embedded ChatReceiveMessage at tag 2. Nothing else
 * goes on the wire.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyReceiveGroupChatChanged")]
	[global::System.Serializable]
	public class DataNotifyReceiveGroupChatChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyReceiveGroupChatChanged() {}
		
		/// <summary>
		/// Null until a message carrying tag 2 is read. A null value is not written, so an empty
		/// notification decodes back to null.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.chat.ChatReceiveMessage _message = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.chat.ChatReceiveMessage message
		{
			get { return _message; }
			set { _message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
