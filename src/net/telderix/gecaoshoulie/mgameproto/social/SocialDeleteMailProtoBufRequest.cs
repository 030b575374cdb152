/*
 * Asks the server to delete one mail, given by its int mailId under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialDeleteMailProtoBufRequest")]
	[global::System.Serializable]
	public class SocialDeleteMailProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Mail id 0 is the declared default and is omitted on write, so a request for mail 0
		/// reaches the server as an empty message.
		/// </summary>
		private int _mailId;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialDeleteMailProtoBufRequest() {}
		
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
