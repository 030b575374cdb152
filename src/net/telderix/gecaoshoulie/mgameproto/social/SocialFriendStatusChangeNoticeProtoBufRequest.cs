/*
 * Declares no fields. It only gives the friend status notice a request type, so the notice
 * response has something to echo under tag 199, and it keeps unknown tags in its extension store.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialFriendStatusChangeNoticeProtoBufRequest")]
	[global::System.Serializable]
	public class SocialFriendStatusChangeNoticeProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
        public SocialFriendStatusChangeNoticeProtoBufRequest() {}
		

		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
