/*
 * Lists the mail ids the server returns for a delete-all request under tag 1, alongside the echoed
 * delete request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialDeleteAllMailProtoBufResponse")]
	[global::System.Serializable]
	public class SocialDeleteAllMailProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// protobuf-net appends to this list in wire order as tag 1 entries arrive. A reply with no
		/// ids leaves it empty rather than null, so callers can iterate it without a check.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _successed_mail_id = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// This may be null if the server omits tag 199, so the requested id list is not always
		/// available here.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.social.SocialDeleteAllMailProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialDeleteAllMailProtoBufResponse() {}
		
		[global::ProtoBuf.ProtoMember(1, Name="successed_mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> successed_mail_id
		{
            get { return _successed_mail_id; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialDeleteAllMailProtoBufRequest orgReqObj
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
