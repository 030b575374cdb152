/*
 * Sends a list of mail ids under tag 1. The layout is the same as the delete-all mail request, but
 * under its own contract name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialFetchAllMailProtoBufRequest")]
	[global::System.Serializable]
	public class SocialFetchAllMailProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Never null, and filled by the caller before sending. Each id becomes one unpacked tag 1
		/// entry, in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _targetMailId = new global::System.Collections.Generic.List<int>();
		private global::ProtoBuf.IExtension extensionObject;
        public SocialFetchAllMailProtoBufRequest() {}
		
		[global::ProtoBuf.ProtoMember(1, Name="targetMailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> targetMailId
		{
			get { return _targetMailId; }
		}

		
		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
