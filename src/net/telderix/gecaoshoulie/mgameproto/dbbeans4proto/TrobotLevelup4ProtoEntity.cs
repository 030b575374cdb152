/*
 * Defines protobuf-net contracts for robot level records and a list that carries them. Each record
 * keys on a required level number and holds exp, eatenExpLv and saleMoneyLv, plus the same
 * bookkeeping fields 189 to 191. The same default-skipping rules apply as in the chassis slot
 * records. The list message writes each record as repeated field 5 beside two optional timestamps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotLevelup4Proto")]
	public partial class TrobotLevelup4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required, so it is written on every serialize even at 0; it is the only field always
		/// present on the wire.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get { return _level; } set { _level = value; } }

		/// <summary>
		/// Optional: a value of 0 is not written and reads back as 0, so a level with no exp set
		/// costs no bytes.
		/// </summary>
		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exp { get { return _exp; } set { _exp = value; } }

		/// <summary>
		/// eatenExpLv and saleMoneyLv follow the same optional rule, and as plain TwosComplement
		/// varints a negative value would take ten bytes on the wire.
		/// </summary>
		private int _eatenExpLv = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eatenExpLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int eatenExpLv { get { return _eatenExpLv; } set { _eatenExpLv = value; } }

		private int _saleMoneyLv = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"saleMoneyLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int saleMoneyLv { get { return _saleMoneyLv; } set { _saleMoneyLv = value; } }

		/// <summary>
		/// These are the same two-byte-key bookkeeping fields as in the slot record; they default
		/// to 0 and are omitted when 0.
		/// </summary>
		private long _added_time_long = default(long);
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long { get { return _added_time_long; } set { _added_time_long = value; } }

		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long { get { return _lastupdated_time_long; } set { _lastupdated_time_long = value; } }

		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag { get { return _del_flag; } set { _del_flag = value; } }
		/// <summary>
		/// Keeps unrecognized fields so that a record written again carries them forward; it is
		/// created only on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotLevelup4ProtoArray")]
	public partial class TrobotLevelup4ProtoArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is separate from lastUpdatedTime at field 8; both are optional and both are skipped
		/// when 0.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime { get { return _lastUpdateTime; } set { _lastUpdateTime = value; } }

		/// <summary>
		/// Deserialization fills this list in place because it has no setter, so reading into an
		/// existing instance appends to whatever items it already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TrobotLevelup4Proto> _trobotLevelupItems = new global::System.Collections.Generic.List<TrobotLevelup4Proto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"trobotLevelupItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TrobotLevelup4Proto> trobotLevelupItems
		{
			get { return _trobotLevelupItems; }
		}
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime { get { return _lastUpdatedTime; } set { _lastUpdatedTime = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
