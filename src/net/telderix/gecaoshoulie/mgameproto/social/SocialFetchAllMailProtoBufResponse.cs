/*
 * Returns the ids the server handled for a fetch-all mail request, plus the echoed request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialFetchAllMailProtoBufResponse")]
	[global::System.Serializable]
	public class SocialFetchAllMailProtoBufResponse : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Same shape as the delete-all reply: protobuf-net appends to this list in wire order, it
		/// is empty rather than null when no ids come back, and duplicates are kept as sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _successed_mail_id = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Null unless the server echoes tag 199. When present, it holds the targetMailId list the
		/// client sent.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.social.SocialFetchAllMailProtoBufRequest _orgReqObj = null;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialFetchAllMailProtoBufResponse() {}
		
		[global::ProtoBuf.ProtoMember(1, Name="successed_mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> successed_mail_id
		{
            get { return _successed_mail_id; }
		}
		
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialFetchAllMailProtoBufRequest orgReqObj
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
