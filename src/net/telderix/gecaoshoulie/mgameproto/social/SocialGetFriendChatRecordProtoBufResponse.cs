/*
 * Returns one batch of chat records for a friend: the friend id, a list of FriendChatRecord
 * messages, and the echoed request with its friend id and cursor. The list is created at
 * construction and filled by appending, so it is never null and holds records in the order the
 * server wrote them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialGetFriendChatRecordProtoBufResponse")]
	[global::System.Serializable]
	public class SocialGetFriendChatRecordProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Reads as 0 when the server omits tag 1, which a zero id would also produce.
		/// </summary>
		private int _friendId;
		/// <summary>
		/// Each FriendChatRecord is a nested message with its own contract. An empty history leaves
		/// this list empty, and merging a second message into the same instance appends its records
		/// after the first batch.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.FriendChatRecord> _friendChatRecord = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.FriendChatRecord>();
		private net.telderix.gecaoshoulie.mgameproto.social.SocialGetFriendChatRecordProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialGetFriendChatRecordProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, Name="friendChatRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.FriendChatRecord> friendChatRecord
		{
			get { return _friendChatRecord; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialGetFriendChatRecordProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
