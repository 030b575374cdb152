/*
 * Data records that carry a player's partner-account login history and game-account login state
 * between the game client and the server, each paired with a list wrapper and a paging wrapper. A
 * page holds one list, and a list holds the single records, so data moves from record to list to
 * page. The classes only store values and compute nothing. protobuf-net reads and writes the
 * members that carry ProtoMember tags. Each class also keeps an extension buffer, so fields it
 * does not recognise survive a decode and re-encode cycle.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// One partner-account record per player, with matching first-login and last-login groups: a
	/// time, an address and a client-info JSON string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TuserQuavelor4Proto")]
	public class TuserQuavelor4Proto : global::ProtoBuf.IExtensible {
		public TuserQuavelor4Proto() {}

		/// <summary>
		/// This field has no initializer, so it is null until it is assigned, while every other
		/// string in the class starts as "".
		/// </summary>
		private string _quavelorUnid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quavelorUnid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string quavelorUnid {
			get { return _quavelorUnid; }
			set { _quavelorUnid = value; }
		}
		private int _gameUserId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gameUserId {
			get { return _gameUserId; }
			set { _gameUserId = value; }
		}
		/// <summary>
		/// This initializer matches the DefaultValue of "", so a new record reads as empty rather
		/// than null.
		/// </summary>
		private string _firstLoginJson = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"firstLoginJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string firstLoginJson {
			get { return _firstLoginJson; }
			set { _firstLoginJson = value; }
		}
		private string _lastLoginJson = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastLoginJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lastLoginJson {
			get { return _lastLoginJson; }
			set { _lastLoginJson = value; }
		}
		/// <summary>
		/// The setters store any value as given; nothing here keeps the first login time at or
		/// before the last one.
		/// </summary>
		private long _firstLoginTimeLong = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"firstLoginTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long firstLoginTimeLong {
			get { return _firstLoginTimeLong; }
			set { _firstLoginTimeLong = value; }
		}
		private long _lastLoginTimeLong = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastLoginTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastLoginTimeLong {
			get { return _lastLoginTimeLong; }
			set { _lastLoginTimeLong = value; }
		}
		private string _firstLoginIp = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"firstLoginIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string firstLoginIp {
			get { return _firstLoginIp; }
			set { _firstLoginIp = value; }
		}
		private string _lastLoginIp = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastLoginIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lastLoginIp {
			get { return _lastLoginIp; }
			set { _lastLoginIp = value; }
		}
		private string _firstLoginClientInfoJson = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"firstLoginClientInfoJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string firstLoginClientInfoJson {
			get { return _firstLoginClientInfoJson; }
			set { _firstLoginClientInfoJson = value; }
		}
		private string _lastLoginClientInfoJson = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastLoginClientInfoJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lastLoginClientInfoJson {
			get { return _lastLoginClientInfoJson; }
			set { _lastLoginClientInfoJson = value; }
		}
		/// <summary>
		/// TwosComplement writes a plain varint, so a value such as -1 takes ten bytes on the wire.
		/// Together with DefaultValue(0), protobuf-net skips writing a zero, and a reader that gets
		/// no value keeps the 0 from the initializer.
		/// </summary>
		private long _added_time_long = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// Any int is accepted; its meaning is not set here. Tag 191 is shared with the
		/// game-account record.
		/// </summary>
		private int _del_flag = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// This buffer is null until protobuf-net needs it. It holds tags read from the wire that
		/// match no member, so re-encoding the object writes them back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the buffer only when
		/// createIfMissing is true; otherwise the result can be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  /// <summary>
  /// A list of partner-account records, plus two timestamp fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TuserQuavelor4ProtoArray")]
	public class TuserQuavelor4ProtoArray : global::ProtoBuf.IExtensible {
		public TuserQuavelor4ProtoArray() {}
		/// <summary>
		/// Tag 1 is a different wire field from lastUpdatedTime at tag 8, and nothing links them,
		/// so setting one leaves the other unchanged.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is created once and the property has no setter, so it is never null. Callers
		/// fill it with Add or Clear, and deserializing into an existing instance appends to the
		/// items it already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserQuavelor4Proto> _tuserQuavelorItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserQuavelor4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tuserQuavelorItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserQuavelor4Proto> tuserQuavelorItems {
			get { return _tuserQuavelorItems; }
		}

		/// <summary>
		/// Tag 8 is separate from lastUpdateTime at tag 1, and both default to 0.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		/// <summary>
		/// This buffer keeps unknown tags from the list message through a decode and re-encode
		/// cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  /// <summary>
  /// One page of partner-account records, with the paging numbers that go with it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TuserQuavelor4ProtoDataPage")]
	public class TuserQuavelor4ProtoDataPage : global::ProtoBuf.IExtensible {
		public TuserQuavelor4ProtoDataPage() {}
		/// <summary>
		/// This field has no initializer, so it stays null until assigned, and readers must check
		/// it before they use the items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserQuavelor4ProtoArray _tuserQuavelorArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuserQuavelorArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserQuavelor4ProtoArray tuserQuavelorArray {
			get { return _tuserQuavelorArray; }
			set { _tuserQuavelorArray = value; }
		}
		/// <summary>
		/// With IsRequired set to true, the count is written even when it is 0, unlike the
		/// DefaultValue members that skip zeros.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		/// <summary>
		/// This class stores the page size as given; nothing here checks it against the actual
		/// number of items in the list.
		/// </summary>
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		/// <summary>
		/// No code here fixes whether pages count from 0 or 1, or checks that pageNo times pageSize
		/// stays within totalCount.
		/// </summary>
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// This buffer keeps unknown tags from the page message through a decode and re-encode
		/// cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A game-account record with the same bookkeeping tags, 189 to 191, as the partner-account
	/// record, so those three fields use the same numbers in both messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TuserGameuser4Proto")]
	public class TuserGameuser4Proto : global::ProtoBuf.IExtensible {
		public TuserGameuser4Proto() {}
		/// <summary>
		/// Unlike the other members, this one has no DefaultValue attribute.
		/// </summary>
		private int _userid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int userid {
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// This value is only stored; this class never reads or generates it.
		/// </summary>
		private long _randSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"randSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long randSeq {
			get { return _randSeq; }
			set { _randSeq = value; }
		}
		/// <summary>
		/// The login time and address hold a single latest value, with no first-login counterpart
		/// as the partner-account record has.
		/// </summary>
		private long _lastLoginTimeLong = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastLoginTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastLoginTimeLong {
			get { return _lastLoginTimeLong; }
			set { _lastLoginTimeLong = value; }
		}
		private string _lastLoginIp = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastLoginIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lastLoginIp {
			get { return _lastLoginIp; }
			set { _lastLoginIp = value; }
		}
		/// <summary>
		/// This class stores the JSON as opaque text; it never parses it.
		/// </summary>
		private string _latestLoginZoneserversJson = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"latestLoginZoneserversJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string latestLoginZoneserversJson {
			get { return _latestLoginZoneserversJson; }
			set { _latestLoginZoneserversJson = value; }
		}
		/// <summary>
		/// Tag 189 is written as a varint and skipped when the value is 0.
		/// </summary>
		private long _added_time_long = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// Tag 191 is an int flag with default 0, so a zero value is not written.
		/// </summary>
		private int _del_flag = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// This buffer keeps unknown tags from the game-account record through a decode and
		/// re-encode cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  /// <summary>
  /// A list of game-account records, built the same way as the partner-account list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TuserGameuser4ProtoArray")]
	public class TuserGameuser4ProtoArray : global::ProtoBuf.IExtensible {
		public TuserGameuser4ProtoArray() {}
		private long _lastUpdateTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is created once and has no setter; callers change its contents in place, and
		/// deserializing into an existing instance appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGameuser4Proto> _tuserGameuserItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGameuser4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tuserGameuserItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGameuser4Proto> tuserGameuserItems {
			get { return _tuserGameuserItems; }
		}

		/// <summary>
		/// Tag 8 is independent of lastUpdateTime at tag 1.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  /// <summary>
  /// One page of game-account records, with the paging numbers that go with it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TuserGameuser4ProtoDataPage")]
	public class TuserGameuser4ProtoDataPage : global::ProtoBuf.IExtensible {
		public TuserGameuser4ProtoDataPage() {}
		/// <summary>
		/// This field is null until assigned, so callers check it before they read the items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGameuser4ProtoArray _tuserGameuserArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuserGameuserArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserGameuser4ProtoArray tuserGameuserArray {
			get { return _tuserGameuserArray; }
			set { _tuserGameuserArray = value; }
		}
		/// <summary>
		/// With IsRequired set to true, the count is always written, even when it is 0.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		/// <summary>
		/// The page size is always written, and its value is not checked against the list length.
		/// </summary>
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		/// <summary>
		/// The page number is stored as given, with no range check.
		/// </summary>
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// This buffer keeps unknown tags from the page message through a decode and re-encode
		/// cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
