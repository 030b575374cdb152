/*
 * Confirms a filter list addition, carrying the target player id under tag 1 and the echoed
 * request under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialAdd2FilterListProtoBufResponse")]
	[global::System.Serializable]
	public class SocialAdd2FilterListProtoBufResponse : global::ProtoBuf.IExtensible
	{
		private int _targetPlayerId;
		/// <summary>
		/// Unlike the other responses, this field has no explicit null initializer. For a reference
		/// field the result is the same: it is null until set.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.social.SocialAdd2FilterListProtoBufRequest _orgReqObj;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialAdd2FilterListProtoBufResponse() {}

		#region IExtensible Members
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

		/// <summary>
		/// These members are declared after the region but still serialize by tag number, so their
		/// position in the class does not change the wire layout. Writers emit tag 1 before tag
		/// 199.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetPlayerId
		{
			get { return _targetPlayerId; }
			set { _targetPlayerId = value; }
		}

		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.social.SocialAdd2FilterListProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
    }
}
