/*
 * Reports the id of the mail whose attachment the server handed over, with the attachment request
 * echoed under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialFetchAttachmentProtoBufResponse")]
	[global::System.Serializable]
	public class SocialFetchAttachmentProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Only the id comes back here, and the class holds no item data. A 0 on read is
		/// indistinguishable from a missing field.
		/// </summary>
		private int _fetched_mail_id;
		private net.telderix.gecaoshoulie.mgameproto.social.SocialFetchAttachmentProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialFetchAttachmentProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="fetched_mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fetched_mail_id
		{
			get { return _fetched_mail_id; }
			set { _fetched_mail_id = value; }
		}
		
		/// <summary>
		/// DefaultValue(null) keeps a null echo off the wire entirely.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialFetchAttachmentProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}

		
		#region IExtensible Members
		/// <summary>
		/// Tags with no matching property are held in extensionObject and written back out on
		/// re-serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
