/*
 * Carries two independent repeated fields: int apply results at tag 1 and
 * FriendShipInfo4ClientInfo entries at tag 3. Nothing in the class ties the two lists together, so
 * their lengths need not match.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyApplyForFriendshipChanged")]
	[global::System.Serializable]
	public class DataNotifyApplyForFriendshipChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyApplyForFriendshipChanged() {}
		
		/// <summary>
		/// Ints are appended one per wire element, in received order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _applyResultList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"applyResultList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> applyResultList
		{
			get { return _applyResultList; }
		}
  
		/// <summary>
		/// Each element is an embedded message, decoded into a new FriendShipInfo4ClientInfo and
		/// appended. An empty list is written as nothing at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.FriendShipInfo4ClientInfo> _friendShipInfo4ClientList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.FriendShipInfo4ClientInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"friendShipInfo4ClientList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.social.FriendShipInfo4ClientInfo> friendShipInfo4ClientList
		{
			get { return _friendShipInfo4ClientList; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
