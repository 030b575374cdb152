/*
 * Asks for a friend's chat history, naming the friend and a cursor position as two optional varint
 * ints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialGetFriendChatRecordProtoBufRequest")]
	[global::System.Serializable]
	public class SocialGetFriendChatRecordProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Tag 1 holds the friend id and tag 2 holds the cursor. The tag numbers, not the field
		/// order, fix the wire layout.
		/// </summary>
		private int _friendId;
		/// <summary>
		/// The cursor is passed through untouched. A cursor of 0 equals the default and is left off
		/// the wire, so a zero cursor and an unset cursor produce identical bytes.
		/// </summary>
		private int _chatRecordCursor;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialGetFriendChatRecordProtoBufRequest() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="chatRecordCursor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chatRecordCursor
		{
			get { return _chatRecordCursor; }
			set { _chatRecordCursor = value; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
