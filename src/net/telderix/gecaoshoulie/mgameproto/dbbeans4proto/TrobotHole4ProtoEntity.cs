/*
 * Defines three protobuf-net message contracts for chassis slot records. The first is a single
 * record of six integer slot counts plus bookkeeping fields, the second a list message that
 * carries many records with two timestamps, and the third a page message that wraps one list with
 * paging counters. Serialization nests them: a page writes its list as field 1, and the list
 * writes each record as repeated field 5. Optional fields left at 0 are omitted from the wire, and
 * each class's extension object keeps any fields the contract does not know.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotHole4Proto")]
	public partial class TrobotHole4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required field 1 is written on every serialize, even when it is 0, so a record always
		/// carries its chassis key.
		/// </summary>
		private int _chassisId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chassisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chassisId { get { return _chassisId; } set { _chassisId = value; } }

		/// <summary>
		/// The optional slot counts in fields 2 to 7 share one rule: a value equal to the
		/// DefaultValue of 0 is skipped on write, and a missing field reads back as 0, so absent
		/// and zero cannot be told apart.
		/// </summary>
		private int _mWeaponHole = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint: a small non-negative count takes one byte, but any
		/// negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mWeaponHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mWeaponHole { get { return _mWeaponHole; } set { _mWeaponHole = value; } }

		private int _sWeaponHole = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sWeaponHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sWeaponHole { get { return _sWeaponHole; } set { _sWeaponHole = value; } }

		private int _armorHole = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"armorHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int armorHole { get { return _armorHole; } set { _armorHole = value; } }

		private int _wheelHole = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wheelHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int wheelHole { get { return _wheelHole; } set { _wheelHole = value; } }

		private int _acceleratorHole = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"acceleratorHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int acceleratorHole { get { return _acceleratorHole; } set { _acceleratorHole = value; } }

		private int _resetHole = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resetHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resetHole { get { return _resetHole; } set { _resetHole = value; } }

		/// <summary>
		/// Fields 189 to 191 behave as ordinary fields, but their keys take two bytes: (189
		/// &lt;&lt; 3) | 0 = 1512, which is above 127, so the varint key spills into a second byte.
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
		/// Holds fields the contract does not know and is created only when GetExtensionObject is
		/// called with createIfMissing true; keeping it lets a message read from data with extra
		/// field numbers be written again without dropping them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotHole4ProtoArray")]
	public partial class TrobotHole4ProtoArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1 and field 8 below are separate timestamps, and nothing in this class keeps them
		/// in step.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime { get { return _lastUpdateTime; } set { _lastUpdateTime = value; } }

		/// <summary>
		/// The list is readonly with no setter, so deserialization fills this same list in place.
		/// Merging into an existing instance appends rather than replaces, and an empty list writes
		/// nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TrobotHole4Proto> _trobotHoleItems = new global::System.Collections.Generic.List<TrobotHole4Proto>();
		/// <summary>
		/// Each item is written as its own length-prefixed message under field 5, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"trobotHoleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TrobotHole4Proto> trobotHoleItems
		{
			get { return _trobotHoleItems; }
		}
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime { get { return _lastUpdatedTime; } set { _lastUpdatedTime = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotHole4ProtoDataPage")]
	public partial class TrobotHole4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Optional and null by default: a null list is not written, and a page read without field
		/// 1 leaves this null, so callers must check it before reading items.
		/// </summary>
		private TrobotHole4ProtoArray _trobotHoleArray = default(TrobotHole4ProtoArray);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotHoleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(TrobotHole4ProtoArray))]
		public TrobotHole4ProtoArray trobotHoleArray { get { return _trobotHoleArray; } set { _trobotHoleArray = value; } }

		/// <summary>
		/// The three paging counters are required and always written, even when 0. Nothing here
		/// checks that pageNo or pageSize is positive or that the list length matches pageSize.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount { get { return _totalCount; } set { _totalCount = value; } }

		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize { get { return _pageSize; } set { _pageSize = value; } }

		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo { get { return _pageNo; } set { _pageNo = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
