/*
 * Bundles the data for starting this boss fight: fight entry data, the player's own fight entity
 * and PK fight setup. These are three embedded messages at tags 2, 3 and 5, and each starts null
 * and stays null if its tag is missing.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyImbossStartFightChanged")]
	[global::System.Serializable]
	public class DataNotifyImbossStartFightChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyImbossStartFightChanged() {}
		
		/// <summary>
		/// EnterFightData and PlayerFightEntity are referenced without a namespace prefix, so they
		/// resolve within this common namespace.
		/// </summary>
		private EnterFightData _enterFightData = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EnterFightData enterFightData
		{
			get { return _enterFightData; }
			set { _enterFightData = value; }
		}
		private PlayerFightEntity _myHero = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerFightEntity myHero
		{
			get { return _myHero; }
			set { _myHero = value; }
		}
		/// <summary>
		/// Unlike the two fight types above, this type comes from the pve namespace. A null value
		/// is skipped when writing.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo _pkFightInitInfo = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pkFightInitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo pkFightInitInfo
		{
			get { return _pkFightInitInfo; }
			set { _pkFightInitInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
