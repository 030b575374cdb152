/*
 * Asks the server to accept several friend requests at once by listing player ids under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialBatchAcceptForFriendshipProtoBufRequest")]
	[global::System.Serializable]
	public class SocialBatchAcceptForFriendshipProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Each id is written as its own tag 1 entry because the member is not packed. An empty
		/// list writes nothing, and the list is neither deduplicated nor sorted before sending.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _targetFriends = new global::System.Collections.Generic.List<int>();
		private global::ProtoBuf.IExtension extensionObject;
        public SocialBatchAcceptForFriendshipProtoBufRequest() {}
		
		[global::ProtoBuf.ProtoMember(1, Name="targetFriends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> targetFriends
		{
			get { return _targetFriends; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
