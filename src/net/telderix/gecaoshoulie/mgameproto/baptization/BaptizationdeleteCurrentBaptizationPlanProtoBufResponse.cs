/*
 * Answers a discard request for one mech with that mech's id and, in field 199, the request being
 * answered. The extension object keeps any fields this class does not declare, so they round-trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BaptizationdeleteCurrentBaptizationPlanProtoBufResponse")]
	public class BaptizationdeleteCurrentBaptizationPlanProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BaptizationdeleteCurrentBaptizationPlanProtoBufResponse()
		{
		}
		
		private int _mechaId = default(int);
		/// <summary>
		/// Field 1 is a varint, so a negative id would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}
		private BaptizationdeleteCurrentBaptizationPlanProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Stays null after reading if the sender omitted field 199, so callers must check it
		/// before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BaptizationdeleteCurrentBaptizationPlanProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
