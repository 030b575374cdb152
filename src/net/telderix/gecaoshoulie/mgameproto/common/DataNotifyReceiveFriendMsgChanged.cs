/*
 * Carries one private message from a friend: sender id, text, send time, receiver id, and an
 * optional voice message link, voice length and title id. Only friendId and sendTime are marked
 * required; the rest are optional with defaults.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyReceiveFriendMsgChanged")]
	[global::System.Serializable]
	public class DataNotifyReceiveFriendMsgChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyReceiveFriendMsgChanged() {}
		
		/// <summary>
		/// Required and without a DefaultValue, so protobuf-net always writes it, even when it is
		/// 0.
		/// </summary>
		private int _friendId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		private string _msg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		/// <summary>
		/// A long that is required, so it is written every time. As a varint, a large or negative
		/// value costs up to ten bytes.
		/// </summary>
		private long _sendTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		private int _receiverId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"receiverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int receiverId
		{
			get { return _receiverId; }
			set { _receiverId = value; }
		}
		/// <summary>
		/// Empty when no voice message is attached. An empty value matches the default and is not
		/// written.
		/// </summary>
		private string _voiceMsgUrl = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"voiceMsgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string voiceMsgUrl
		{
			get { return _voiceMsgUrl; }
			set { _voiceMsgUrl = value; }
		}
		/// <summary>
		/// Tag 8 is declared before tag 7. Only the tags, not the declaration order, define
		/// identity on the wire.
		/// </summary>
		private int _titleId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int titleId
		{
			get { return _titleId; }
			set { _titleId = value; }
		}
		/// <summary>
		/// No unit is stated here. Like the other optional ints, 0 is skipped when writing.
		/// </summary>
		private int _voiceMsgLength;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"voiceMsgLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int voiceMsgLength
		{
			get { return _voiceMsgLength; }
			set { _voiceMsgLength = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
