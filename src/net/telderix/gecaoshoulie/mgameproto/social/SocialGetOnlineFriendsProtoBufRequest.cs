/*
 * Requests the list of online friends with no fields at all, so the body is empty and each
 * instance keeps only the extension store for undeclared tags.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialGetOnlineFriendsProtoBufRequest")]
	[global::System.Serializable]
	public class SocialGetOnlineFriendsProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
        public SocialGetOnlineFriendsProtoBufRequest() {}
		

		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
