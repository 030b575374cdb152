/*
 * Reports the outcome of a batch friend accept as two int lists plus the echoed batch request.
 * Both lists are created once and only filled afterwards, by protobuf-net or the caller, so
 * neither is ever null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialBatchAcceptForFriendshipProtoBufResponse")]
	[global::System.Serializable]
	public class SocialBatchAcceptForFriendshipProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// The class does not link applyResultList to applyFriendId. Any pairing by position, such
		/// as the result at index 2 belonging to the friend id at index 2, rests on the server
		/// filling both lists in the same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _applyResultList = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<int> _applyFriendId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// When echoed, this carries the targetFriends list the client originally sent.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.social.SocialBatchAcceptForFriendshipProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialBatchAcceptForFriendshipProtoBufResponse() {}
		
		[global::ProtoBuf.ProtoMember(1, Name="applyResultList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> applyResultList
		{
            get { return _applyResultList; }
		}
		
		[global::ProtoBuf.ProtoMember(2, Name="applyFriendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> applyFriendId
		{
            get { return _applyFriendId; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialBatchAcceptForFriendshipProtoBufRequest orgReqObj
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
