/*
 * Asks the server to discard the pending reroll for one mech, naming the mech by its id in field
 * 1. The response returns this request in field 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BaptizationdeleteCurrentBaptizationPlanProtoBufRequest")]
	public class BaptizationdeleteCurrentBaptizationPlanProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BaptizationdeleteCurrentBaptizationPlanProtoBufRequest()
		{
		}
		
		private int _mechaId = default(int);
		/// <summary>
		/// Left off the wire when 0, because that equals the declared default; a receiver then
		/// reads 0 as well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
