/*
 * Tells the client that a friend's online state changed, using a friend id and an int flag, with
 * the empty notice request echoed under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialFriendStatusChangeNoticeProtoBufResponse")]
	[global::System.Serializable]
	public class SocialFriendStatusChangeNoticeProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A friendId of 0 is not written, so a notice carrying it arrives without a friend id.
		/// </summary>
		private int _friendId;
		/// <summary>
		/// isOnline is an int, not a bool, and the class accepts any value. 0 is both the default
		/// and what a missing tag reads as, so an absent flag and a zero flag look the same.
		/// </summary>
		private int _isOnline;
		private net.telderix.gecaoshoulie.mgameproto.social.SocialFriendStatusChangeNoticeProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialFriendStatusChangeNoticeProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isOnline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isOnline
		{
			get { return _isOnline; }
			set { _isOnline = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialFriendStatusChangeNoticeProtoBufRequest orgReqObj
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
