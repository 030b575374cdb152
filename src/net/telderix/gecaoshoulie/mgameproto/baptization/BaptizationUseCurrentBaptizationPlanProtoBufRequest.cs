/*
 * Asks the server to keep the pending reroll for one mech; the single integer field identifies
 * that mech, and the response echoes the request back in field 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BaptizationUseCurrentBaptizationPlanProtoBufRequest")]
	public class BaptizationUseCurrentBaptizationPlanProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BaptizationUseCurrentBaptizationPlanProtoBufRequest()
		{
		}
		
		private int _mechaId = default(int);
		/// <summary>
		/// Field 1; 0 matches the default and is dropped on write, so a message with mechaId 0
		/// serializes to zero bytes.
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
