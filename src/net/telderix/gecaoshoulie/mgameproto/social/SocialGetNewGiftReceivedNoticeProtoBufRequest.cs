/*
 * Declares no fields. It only gives the gift notice a request type for the response to echo under
 * tag 199, and it keeps undeclared tags in its extension store.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialGetNewGiftReceivedNoticeProtoBufRequest")]
	[global::System.Serializable]
	public class SocialGetNewGiftReceivedNoticeProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
        public SocialGetNewGiftReceivedNoticeProtoBufRequest() {}
		

		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
