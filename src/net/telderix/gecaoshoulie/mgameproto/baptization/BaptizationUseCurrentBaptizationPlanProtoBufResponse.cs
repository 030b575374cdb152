/*
 * Confirms that the pending reroll was kept for one mech, returning that mech's id and, under
 * field 199, the request it answers. Unknown tags from the peer are stored in the extension object
 * rather than lost.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BaptizationUseCurrentBaptizationPlanProtoBufResponse")]
	public class BaptizationUseCurrentBaptizationPlanProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BaptizationUseCurrentBaptizationPlanProtoBufResponse()
		{
		}
		
		private int _mechaId = default(int);
		/// <summary>
		/// Field 1, with the same number and encoding as in the request.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}
		private BaptizationUseCurrentBaptizationPlanProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Null unless the sender sets it; protobuf-net writes it as a nested length-prefixed
		/// message only when it is present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BaptizationUseCurrentBaptizationPlanProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
