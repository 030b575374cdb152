/*
 * Names the single mail the server reports as deleted and echoes the delete request under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialDeleteMailProtoBufResponse")]
	[global::System.Serializable]
	public class SocialDeleteMailProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A deleted_mail_id of 0 is never sent, so reading 0 cannot tell a mail with id 0 from a
		/// reply that left the field out.
		/// </summary>
		private int _deleted_mail_id;
		/// <summary>
		/// When present, its mailId is the id the client asked for, which can be compared with
		/// deleted_mail_id.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.social.SocialDeleteMailProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialDeleteMailProtoBufResponse() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="deleted_mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int deleted_mail_id
		{
			get { return _deleted_mail_id; }
			set { _deleted_mail_id = value; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialDeleteMailProtoBufRequest orgReqObj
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
