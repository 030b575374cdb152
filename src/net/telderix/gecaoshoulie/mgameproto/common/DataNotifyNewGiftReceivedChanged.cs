/*
 * Tells the client that a gift arrived from one friend and gives that friend's newest friendship
 * point value. Both are optional ints, at tags 1 and 2.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyNewGiftReceivedChanged")]
	[global::System.Serializable]
	public class DataNotifyNewGiftReceivedChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyNewGiftReceivedChanged() {}
		
		/// <summary>
		/// An id of 0 equals the default, so it is not written and cannot be told apart from an
		/// absent field.
		/// </summary>
		private int _friendId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		/// <summary>
		/// Sent as a plain varint, so a negative value would cost ten bytes on the wire.
		/// </summary>
		private int _newestFriendshipPoint;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newestFriendshipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newestFriendshipPoint
		{
			get { return _newestFriendshipPoint; }
			set { _newestFriendshipPoint = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
