/*
 * Holds protobuf-net message classes for two team-raid tables: minion rows and dungeon-type rows.
 * The classes nest: a page object holds an array object, and the array holds a list of rows plus
 * two timestamps. The page also carries a total count, page size and page number. No class does
 * anything beyond get and set, so the wire contract is only each member's tag number and data
 * format, and client and server must agree on both.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// The contract Name labels the message in a schema but is never written to the wire, since
	/// protobuf identifies fields only by number. Renaming the class is harmless; changing any tag
	/// below breaks reading of existing data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TteamraidTminions4ProtoArray")]
	public class TteamraidTminions4ProtoArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs a parameterless constructor so it can create the object before
		/// filling the fields it reads.
		/// </summary>
		public TteamraidTminions4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// TwosComplement writes a plain varint, so small positive values stay short (300 takes 2
		/// bytes) while any negative value, such as -1, takes 10 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and created with the object, so the getter never returns null and
		/// an empty table is an empty list. Callers fill it with Add rather than assigning a new
		/// list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TteamraidTminions4Proto> _tteamraidTminionsItems = new global::System.Collections.Generic.List<TteamraidTminions4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tteamraidTminionsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TteamraidTminions4Proto> tteamraidTminionsItems
		{
			get { return _tteamraidTminionsItems; }
		}

		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// Tag 8 sits next to tag 1 with a similar name but is a separate field, and each is read
		/// and written on its own. Tags 3 to 7 are free here, but a number already used by a peer
		/// must not be given to a different field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags match no member here, so they survive a
		/// read-then-write round trip instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation used by protobuf-net. The extension store is created
		/// only when createIfMissing is true, so a message with no unknown fields keeps
		/// extensionObject null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TteamraidTminions4ProtoDataPage")]
	public class TteamraidTminions4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TteamraidTminions4ProtoDataPage() {}
		
		/// <summary>
		/// Starts as null, so a page built in code or read without this member has no array, and
		/// readers must check for null before reaching into its item list.
		/// </summary>
		private TteamraidTminions4ProtoArray _tteamraidTminionsArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tteamraidTminionsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TteamraidTminions4ProtoArray tteamraidTminionsArray
		{
			get { return _tteamraidTminionsArray; }
			set { _tteamraidTminionsArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// IsRequired makes protobuf-net always write this value, even when it is zero, unlike the
		/// optional members that have a DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		/// <summary>
		/// The three page counters share the same rules: they are always written and have no
		/// DefaultValue, so a fresh page sends zeros for all of them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Flat row type for one dungeon type: an id, a name, counters, social bonuses, an entry cost,
	/// schedule integers and three trailing bookkeeping fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TteamraidTteamcopytype4Proto")]
	public class TteamraidTteamcopytype4Proto : global::ProtoBuf.IExtensible
	{
		public TteamraidTteamcopytype4Proto() {}
		
		private int _copyTypeId;
		/// <summary>
		/// Tag 2 is unused in this message, and the gap has no effect on decoding. copyTypeId has
		/// no DefaultValue attribute, unlike the members after it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "copyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int copyTypeId
		{
			get { return _copyTypeId; }
			set { _copyTypeId = value; }
		}

		private string _copyTypeName = string.Empty;
		/// <summary>
		/// The DefaultValue of "" matches the initializer, so an empty name is left off the wire
		/// and an absent name reads back as empty, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "copyTypeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string copyTypeName
		{
			get { return _copyTypeName; }
			set { _copyTypeName = value; }
		}

		private int _dekaronFrequency;
		/// <summary>
		/// With DefaultValue(0) protobuf-net skips writing zero, so a zero here and a missing field
		/// are the same on the receiving side.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "dekaronFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dekaronFrequency
		{
			get { return _dekaronFrequency; }
			set { _dekaronFrequency = value; }
		}

		private int _friendPlus;
		/// <summary>
		/// friendPlus, factionPlus, strangerPlus and robotPlus use consecutive tags 5 to 8 and
		/// follow the same zero-omission rule.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "friendPlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int friendPlus
		{
			get { return _friendPlus; }
			set { _friendPlus = value; }
		}

		private int _factionPlus;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "factionPlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionPlus
		{
			get { return _factionPlus; }
			set { _factionPlus = value; }
		}

		private int _strangerPlus;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "strangerPlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int strangerPlus
		{
			get { return _strangerPlus; }
			set { _strangerPlus = value; }
		}

		private int _robotPlus;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "robotPlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int robotPlus
		{
			get { return _robotPlus; }
			set { _robotPlus = value; }
		}

		private int _screenMonsterUpperLimit;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "screenMonsterUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int screenMonsterUpperLimit
		{
			get { return _screenMonsterUpperLimit; }
			set { _screenMonsterUpperLimit = value; }
		}

		private int _currencyType;
		/// <summary>
		/// currencyType and currencyNum travel as two separate ints, and nothing in this class
		/// checks or ties one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currencyType
		{
			get { return _currencyType; }
			set { _currencyType = value; }
		}

		private int _currencyNum;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = "currencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currencyNum
		{
			get { return _currencyNum; }
			set { _currencyNum = value; }
		}

		private int _startTime;
		/// <summary>
		/// startTime and intervalTime are 32-bit ints, while the bookkeeping times below are 64-bit
		/// longs. Values cannot move between the two kinds without checking the range.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = "startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}

		private int _intervalTime;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = "intervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int intervalTime
		{
			get { return _intervalTime; }
			set { _intervalTime = value; }
		}

		private long _added_time_long = default(long);
		/// <summary>
		/// Tags 189 to 191 sit far above the data fields, which leaves the range 14 to 188 free for
		/// new row fields without a clash.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		private int _del_flag;
		/// <summary>
		/// del_flag is an int and not a bool. Any value other than zero is written, and zero is
		/// left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same shape as the minion array: tag 1 and tag 8 timestamps plus a list of dungeon-type rows.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TteamraidTteamcopytype4ProtoArray")]
	public class TteamraidTteamcopytype4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TteamraidTteamcopytype4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Readonly and never null; deserialization and callers add to this existing list rather
		/// than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TteamraidTteamcopytype4Proto> _tteamraidTteamcopytypeItems = new global::System.Collections.Generic.List<TteamraidTteamcopytype4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tteamraidTteamcopytypeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TteamraidTteamcopytype4Proto> tteamraidTteamcopytypeItems
		{
			get { return _tteamraidTteamcopytypeItems; }
		}

		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Page wrapper for dungeon-type rows, with the same required counters at tags 2 to 4 as the
	/// minion page.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TteamraidTteamcopytype4ProtoDataPage")]
	public class TteamraidTteamcopytype4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TteamraidTteamcopytype4ProtoDataPage() {}
		
		/// <summary>
		/// Null until set, so code that reads a page must handle a page that carries counters but
		/// no array.
		/// </summary>
		private TteamraidTteamcopytype4ProtoArray _tteamraidTteamcopytypeArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tteamraidTteamcopytypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TteamraidTteamcopytype4ProtoArray tteamraidTteamcopytypeArray
		{
			get { return _tteamraidTteamcopytypeArray; }
			set { _tteamraidTteamcopytypeArray = value; }
		}
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same lazy extension store as the other classes, created only on request.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
