/*
 * Pushes the boss's newest HP together with a report control value and a sequence number. All
 * three are optional longs, at tags 1 to 3.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyArmyBossPushNewestBossHpChanged")]
	[global::System.Serializable]
	public class DataNotifyArmyBossPushNewestBossHpChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyArmyBossPushNewestBossHpChanged() {}
		
		/// <summary>
		/// Zero HP matches the default and is left out when writing. A reader sees 0 both when the
		/// boss is at 0 and when no HP was sent.
		/// </summary>
		private long _bossHP;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long bossHP
		{
			get { return _bossHP; }
			set { _bossHP = value; }
		}
		private long _reportControl;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reportControl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long reportControl
		{
			get { return _reportControl; }
			set { _reportControl = value; }
		}
		/// <summary>
		/// A long sequence number. The class stores it as received and does no ordering or
		/// comparison itself.
		/// </summary>
		private long _seq;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long seq
		{
			get { return _seq; }
			set { _seq = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
