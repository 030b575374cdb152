/*
 * Asks the server to delete several mails, named by id in targetMailId under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialDeleteAllMailProtoBufRequest")]
	[global::System.Serializable]
	public class SocialDeleteAllMailProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// This get-only list is never null. Three ids such as 4, 4 and 9 go out as three separate
		/// tag 1 entries with the duplicate kept, and an empty list sends an empty body.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _targetMailId = new global::System.Collections.Generic.List<int>();
		private global::ProtoBuf.IExtension extensionObject;
        public SocialDeleteAllMailProtoBufRequest() {}
		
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
