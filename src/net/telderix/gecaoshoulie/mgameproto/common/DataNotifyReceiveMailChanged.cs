/*
 * Pushes received mail as a list of TsocialMail4ProtoV2 entries at repeated tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyReceiveMailChanged")]
	[global::System.Serializable]
	public class DataNotifyReceiveMailChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyReceiveMailChanged() {}
		
		/// <summary>
		/// Each mail entry on the wire appends one new element in received order. A push with no
		/// mail leaves the list empty, never null, so callers can iterate without a null check.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.TsocialMail4ProtoV2> _current_mailsV2 = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.TsocialMail4ProtoV2>();
		[global::ProtoBuf.ProtoMember(2, Name=@"current_mailsV2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.TsocialMail4ProtoV2> current_mailsV2
		{
			get { return _current_mailsV2; }
		}
  
		/// <summary>
		/// Unknown tags from the other side are stored here and written out again, so reserializing
		/// this message keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
