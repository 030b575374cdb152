/*
 * Asks for the attachment of one mail, named by mailId under tag 1. The body has the same layout
 * as the single delete mail request.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialFetchAttachmentProtoBufRequest")]
	[global::System.Serializable]
	public class SocialFetchAttachmentProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Mail id 0 is omitted on write, which gives the same bytes as a request with no id.
		/// </summary>
		private int _mailId;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialFetchAttachmentProtoBufRequest() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mailId
		{
			get { return _mailId; }
			set { _mailId = value; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
