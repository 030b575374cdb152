/*
 * Describes one window's settings as a protobuf-net record: names, class name, titles,
 * description, jump name and parameters, forbiddenJump text, integer panel and effect flags, two
 * lifetime strategies, and scene and function ids. It also carries the same timestamps and
 * del_flag used by the other record in this module. A list wrapper collects these records with two
 * update timestamps, and a page wrapper holds one list plus the required paging counts. Every
 * optional member has a DefaultValue matching its initializer, so a fresh record serializes only
 * what differs from those defaults, and a read fills only the fields present in the stream.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		#region Messages
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiWindowinfo4Proto")]
		public class TuiWindowinfo4Proto : global::ProtoBuf.IExtensible
		{

		/// <summary>
		/// Unlike the other strings, it starts null and carries no DefaultValue. A null name is not
		/// written and reads back as null when tag 3 is absent.
		/// </summary>
		private string _windowName;

		/// <summary>
		/// Starts as string.Empty to match DefaultValue("") on its property, so an empty string is
		/// omitted when written, and an absent field reads back as empty rather than null. The
		/// other string members below follow the same pairing.
		/// </summary>
		private string _fullClassName = string.Empty;
		/// <summary>
		/// The integer settings all default to zero and are skipped when zero. Any other value,
		/// including a negative one, is written as a varint.
		/// </summary>
		private int _openChatpanel = default(int);
		private int _openCurrencypanel = default(int);
		private string _windowDescription = string.Empty;
		private int _bgFx = default(int);
		private int _lifetimeStrategy = default(int);

		/// <summary>
		/// A separate member on tag 11 from lifetimeStrategy on tag 9. The record keeps both, and
		/// nothing here derives one from the other.
		/// </summary>
		private int _lifetimeStrategyIos = default(int);
		private int _dependenectSceneId = default(int);
		private int _needPreblur = default(int);
		private int _functionOpenId = default(int);
		private string _windowMainTitle = string.Empty;
		private string _windowAlias = string.Empty;
		private string _windowSubTitle = string.Empty;
		/// <summary>
		/// jumpName, jumpParameters and forbiddenJump are stored as plain text; this type does not
		/// parse or check their contents.
		/// </summary>
		private string _jumpName = string.Empty;
		private string _jumpParameters = string.Empty;


		/// <summary>
		/// Initialized with 0 rather than default(int), but the two are equal, so it still matches
		/// the DefaultValue on its property and zero is not written.
		/// </summary>
		private int _teamInviteWindow = 0;

		private string _forbiddenJump = string.Empty;

		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Tags 1 to 15 take a one-byte field key, so tag 3 here costs a single byte before the
		/// length and text. Tags from 16 upward need two-byte keys.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"windowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string windowName
		{
		get { return _windowName; }
		set { _windowName = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fullClassName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string fullClassName
		{
		get { return _fullClassName; }
		set { _fullClassName = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openChatpanel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int openChatpanel
		{
		get { return _openChatpanel; }
		set { _openChatpanel = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"openCurrencypanel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int openCurrencypanel
		{
		get { return _openCurrencypanel; }
		set { _openCurrencypanel = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"windowDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string windowDescription
		{
		get { return _windowDescription; }
		set { _windowDescription = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bgFx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int bgFx
		{
		get { return _bgFx; }
		set { _bgFx = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lifetimeStrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lifetimeStrategy
		{
		get { return _lifetimeStrategy; }
		set { _lifetimeStrategy = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lifetimeStrategyIos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int lifetimeStrategyIos
		{
		get { return _lifetimeStrategyIos; }
		set { _lifetimeStrategyIos = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dependenectSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int dependenectSceneId
		{
		get { return _dependenectSceneId; }
		set { _dependenectSceneId = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"needPreblur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int needPreblur
		{
		get { return _needPreblur; }
		set { _needPreblur = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"functionOpenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int functionOpenId
		{
		get { return _functionOpenId; }
		set { _functionOpenId = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"windowMainTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string windowMainTitle
		{
		get { return _windowMainTitle; }
		set { _windowMainTitle = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"windowAlias", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string windowAlias
		{
		get { return _windowAlias; }
		set { _windowAlias = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"windowSubTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string windowSubTitle
		{
		get { return _windowSubTitle; }
		set { _windowSubTitle = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"jumpName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string jumpName
		{
		get { return _jumpName; }
		set { _jumpName = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"jumpParameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string jumpParameters
		{
		get { return _jumpParameters; }
		set { _jumpParameters = value; }
		}


		/// <summary>
		/// Tag numbers, not property order, decide where a value lands on decode, so renumbering
		/// tag 30 or any other tag breaks stored data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"teamInviteWindow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int teamInviteWindow
		{
		get { return _teamInviteWindow; }
		set { _teamInviteWindow = value; }
		}

		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"forbiddenJump", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string forbiddenJump
		{
		get { return _forbiddenJump; }
		set { _forbiddenJump = value; }
		}

		/// <summary>
		/// Uses the same tags 189 to 191 as the bookkeeping members of the resource record, encoded
		/// as varints. A timestamp of zero counts as unset and is never written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
		get { return _added_time_long; }
		set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
		get { return _lastupdated_time_long; }
		set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
		get { return _del_flag; }
		set { _del_flag = value; }
		}
	
	/// <summary>
	/// Returns the holder for fields whose tags this class does not declare. protobuf-net keeps
	/// such fields there on read and writes them back on serialize, so unrecognized fields survive
	/// a round trip.
	/// </summary>
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}


		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiWindowinfo4ProtoArray")]
		public class TuiWindowinfo4ProtoArray : global::ProtoBuf.IExtensible
		{
		/// <summary>
		/// Never null and has no setter, so protobuf-net appends each tag-3 item to this same list.
		/// Merging into an existing instance therefore adds to its items rather than replacing
		/// them.
		/// </summary>
		private readonly List<TuiWindowinfo4Proto> _tuiWindowinfoItems = new List<TuiWindowinfo4Proto>();
		private long _lastUpdateTime = default(long);


		

		/// <summary>
		/// Kept apart from lastUpdateTime on tag 1. Either, both or neither may be set, and zero in
		/// either one means it is not written.
		/// </summary>
		private long _lastUpdatedTime = default(long);

		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
		get { return _lastUpdateTime; }
		set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name=@"tuiWindowinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TuiWindowinfo4Proto> tuiWindowinfoItems
		{
			get { return _tuiWindowinfoItems; }
		}


		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
		get { return _lastUpdatedTime; }
		set { _lastUpdatedTime = value; }
		}

  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiWindowinfo4ProtoDataPage")]
		public class TuiWindowinfo4ProtoDataPage : global::ProtoBuf.IExtensible
		{

		/// <summary>
		/// Optional and null by default. An empty but non-null list wrapper is still written as a
		/// zero-length message, so a reader can tell empty from absent.
		/// </summary>
		private TuiWindowinfo4ProtoArray _tuiWindowinfoArray;
		private int _totalCount = default(int);

		private int _pageSize = default(int);
		private int _pageNo = default(int);
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuiWindowinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TuiWindowinfo4ProtoArray tuiWindowinfoArray
		{
		get { return _tuiWindowinfoArray; }
		set { _tuiWindowinfoArray = value; }
		}
		/// <summary>
		/// totalCount, pageSize and pageNo are required, so they are written every time, even as
		/// zero. They are carried as given, and nothing here ties pageNo or pageSize to totalCount
		/// or to the number of items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
		get { return _totalCount; }
		set { _totalCount = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
		get { return _pageSize; }
		set { _pageSize = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
		get { return _pageNo; }
		set { _pageNo = value; }
		}
	
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		#endregion
	
}
