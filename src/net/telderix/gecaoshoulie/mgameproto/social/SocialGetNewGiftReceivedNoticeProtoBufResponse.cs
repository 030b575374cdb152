/*
 * Tells the client that a friend has sent a gift, giving that friend's id under tag 1 and echoing
 * the field-less notice request under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialGetNewGiftReceivedNoticeProtoBufResponse")]
	[global::System.Serializable]
	public class SocialGetNewGiftReceivedNoticeProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Only the sender's id is carried. A 0 is dropped on write and is also what a missing tag
		/// reads as.
		/// </summary>
		private int _friendId;
		/// <summary>
		/// The echoed request has no fields, so when present it carries only whatever unknown tags
		/// it kept.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.social.SocialGetNewGiftReceivedNoticeProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialGetNewGiftReceivedNoticeProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialGetNewGiftReceivedNoticeProtoBufRequest orgReqObj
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
