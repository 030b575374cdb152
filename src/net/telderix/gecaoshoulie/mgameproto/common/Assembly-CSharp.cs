/*
 * Protocol-buffer message contracts, serialized through protobuf-net, for requests and responses
 * about config fetch, a probability draw, client-info reports and config sync, along with debug
 * settings, nested red-point records and draw results. Each property's ProtoMember tag, not its
 * name or declaration order, identifies it on the wire, so renumbering a tag breaks exchange with
 * peers that keep the old number. Scalar fields are optional with a DefaultValue equal to their
 * initializer: a value equal to that default is not written, and an absent field reads back as it.
 * Repeated fields are read-only lists filled in place, and every class keeps unknown fields in an
 * extension store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommongetCommConfProtoBufResponse")]
	public partial class CommongetCommConfProtoBufResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Left null when tag 1 is absent from the input, and a null value is not written, so
		/// readers must null-check before walking the array.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tcomm4ZoneserverCommconf4ProtoArray _tcomm4ZoneserverCommconf4ProtoArray = null;
		
		/// <summary>
		/// Default data format on a class-typed member means a length-prefixed nested message: key
		/// byte 0x0A (tag 1, wire type 2), then the length, then the array's own fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tcomm4ZoneserverCommconf4ProtoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tcomm4ZoneserverCommconf4ProtoArray tcomm4ZoneserverCommconf4ProtoArray
		{
			get { return _tcomm4ZoneserverCommconf4ProtoArray; }
			set { _tcomm4ZoneserverCommconf4ProtoArray = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4ProtoArray _tcommCommconf4ProtoArray = null;
		
		/// <summary>
		/// Tag 2 gives key byte 0x12 from (2 &lt;&lt; 3) | 2; like tag 1 it stays null when not
		/// sent, and either array can arrive without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tcommCommconf4ProtoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4ProtoArray tcommCommconf4ProtoArray
		{
			get { return _tcommCommconf4ProtoArray; }
			set { _tcommCommconf4ProtoArray = value; }
		}
		/// <summary>
		/// The request object carried inside the response under tag 199. Tags from 16 to 2047 need
		/// a two-byte key: here (199 &lt;&lt; 3) | 2 = 1594, written as the varint bytes 0xBA 0x0C.
		/// </summary>
		private CommongetCommConfProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommongetCommConfProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		/// <summary>
		/// Created lazily: it remains null until the reader meets a tag this class does not declare
		/// or GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Passes the field by reference so the protobuf-net helper can allocate and store the
		/// extension on first need; with createIfMissing false and nothing stored it returns null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommongetFairRandomProtoBufRequest")]
	public partial class CommongetFairRandomProtoBufRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Public parameterless constructor through which the serializer creates an instance,
		/// running the field initializers below before any wire data is applied.
		/// </summary>
		public CommongetFairRandomProtoBufRequest() {}
		/// <summary>
		/// An empty name equals the DefaultValue of "" and is therefore left off the wire.
		/// </summary>
		private string _randomName = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"randomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string randomName
		{
			get { return _randomName; }
			set { _randomName = value; }
		}
		/// <summary>
		/// Initializer and DefaultValue must stay the same number: the writer skips the field when
		/// the value equals the attribute, and a reader that finds no field keeps the initializer.
		/// With both at (float)33.4, a request carrying 33.4 sends nothing and still arrives as
		/// 33.4; if only one of the two were changed, that value would read back differently on the
		/// other side.
		/// </summary>
		private float _randomGailv = (float)33.4;
		/// <summary>
		/// FixedSize stores the float as four little-endian bytes under wire type 5, so this field
		/// costs five bytes when written: key 0x15 plus the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"randomGailv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue((float)33.4)]
		public float randomGailv
		{
			get { return _randomGailv; }
			set { _randomGailv = value; }
		}
		/// <summary>
		/// A default of 1 means a tryCount of 1 is omitted, while 0 differs from the default and is
		/// written as key 0x18 followed by 0x00.
		/// </summary>
		private int _tryCount = 1;
		/// <summary>
		/// TwosComplement encodes the int as a plain varint; a negative count is sign-extended to
		/// 64 bits and takes ten bytes, for example -1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tryCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(1)]
		public int tryCount
		{
			get { return _tryCount; }
			set { _tryCount = value; }
		}
		/// <summary>
		/// Empty string is the default and is omitted; any other value is sent length-prefixed as
		/// UTF-8 under tag 4.
		/// </summary>
		private string _transactionSeq = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"transactionSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string transactionSeq
		{
			get { return _transactionSeq; }
			set { _transactionSeq = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommongetFairRandomProtoBufResponse")]
	public partial class CommongetFairRandomProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public CommongetFairRandomProtoBufResponse() {}
		/// <summary>
		/// Read-only with no setter, so callers and the deserializer both add to this one list.
		/// Each element is its own length-prefixed record repeated under tag 1, and merging wire
		/// data into an instance that already holds results appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.FairGameRandom4Proto> _results = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.FairGameRandom4Proto>();
		/// <summary>
		/// With no DefaultValue or IsRequired, an empty list writes nothing and an absent tag reads
		/// as an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.FairGameRandom4Proto> results
		{
			get { return _results; }
		}
		
		/// <summary>
		/// Typed as CommongetFairRandomProtoBufRequest, so the request under tag 199 decodes with
		/// that class's own defaults, including 33.4 and 1 when those fields are absent.
		/// </summary>
		private CommongetFairRandomProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommongetFairRandomProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonreportClientInfoProtoBufRequest")]
	public partial class CommonreportClientInfoProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public CommonreportClientInfoProtoBufRequest() {}
		/// <summary>
		/// Entries arrive in wire order and the list does no de-duplication, so equal MapEntry
		/// records sent twice both appear.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry> _clientInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry>();
		[global::ProtoBuf.ProtoMember(1, Name=@"clientInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry> clientInfo
		{
			get { return _clientInfo; }
		}
		
		/// <summary>
		/// Keeps undeclared tags of the report request, for example any field above tag 1, so
		/// re-serializing the request does not lose them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonreportClientInfoProtoBufResponse")]
	public partial class CommonreportClientInfoProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public CommonreportClientInfoProtoBufResponse() {}
		/// <summary>
		/// Sent only when non-empty; a response without it reads back as an empty string, not null.
		/// </summary>
		private string _reportLogis = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reportLogis", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reportLogis
		{
			get { return _reportLogis; }
			set { _reportLogis = value; }
		}
		
		/// <summary>
		/// Same tag 199 pattern as the other responses, typed to the report request so its
		/// clientInfo list travels back inside the reply.
		/// </summary>
		private CommonreportClientInfoProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommonreportClientInfoProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonsyncConfigProtoBufRequest")]
	public partial class CommonsyncConfigProtoBufRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A new request starts with an empty dbVerList and needForceSync 0, which together
		/// serialize to no bytes.
		/// </summary>
		public CommonsyncConfigProtoBufRequest() {}
		/// <summary>
		/// Declared at tag 4, and the class declares no tags 1 to 3; any such fields from a peer
		/// are not mapped to properties and are held in extensionObject instead.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntStringMapEntry> _dbVerList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntStringMapEntry>();
		[global::ProtoBuf.ProtoMember(4, Name=@"dbVerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntStringMapEntry> dbVerList
		{
			get { return _dbVerList; }
		}
		
		/// <summary>
		/// Zero is both the initializer and the default, so zero is never written and a missing
		/// field also reads as zero; a reader cannot tell the two apart.
		/// </summary>
		private int _needForceSync = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"needForceSync", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needForceSync
		{
			get { return _needForceSync; }
			set { _needForceSync = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonsyncConfigProtoBufResponse")]
	public partial class CommonsyncConfigProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public CommonsyncConfigProtoBufResponse() {}
		/// <summary>
		/// Only tag 2 is declared for the config payload; it is null until received, and a null
		/// value is skipped when writing.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.DbbeansConfig4Proto _dbbeansConfig = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dbbeansConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.DbbeansConfig4Proto dbbeansConfig
		{
			get { return _dbbeansConfig; }
			set { _dbbeansConfig = value; }
		}
		private CommonsyncConfigProtoBufRequest _orgReqObj = null;
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommonsyncConfigProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DebugConfig")]
	public partial class DebugConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Constructing runs the LOGLEVEL_INFO initializer, so a fresh DebugConfig and one read
		/// from an empty message both report INFO.
		/// </summary>
		public DebugConfig() {}
		/// <summary>
		/// An enum member is written as the varint of its underlying integer value; LOGLEVEL_INFO
		/// equals the DefaultValue, so it is omitted and an absent field also yields LOGLEVEL_INFO.
		/// </summary>
		private global::net.telderix.gecaoshoulie.mgameproto.common.LogLevelEnum _logLevel = net.telderix.gecaoshoulie.mgameproto.common.LogLevelEnum.LOGLEVEL_INFO;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"logLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(net.telderix.gecaoshoulie.mgameproto.common.LogLevelEnum.LOGLEVEL_INFO)]
		public global::net.telderix.gecaoshoulie.mgameproto.common.LogLevelEnum logLevel
		{
			get { return _logLevel; }
			set { _logLevel = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZoneDebugConfig")]
	public partial class ZoneDebugConfig : global::ProtoBuf.IExtensible
	{
		public ZoneDebugConfig() {}
		/// <summary>
		/// Not marked IsPacked, so each id is written with its own key: the list [5, 7] becomes
		/// 0x08 0x05 0x08 0x07, four bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _InfoPlayer = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"InfoPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> InfoPlayer
		{
			get { return _InfoPlayer; }
		}
		
		/// <summary>
		/// Same encoding as InfoPlayer under tag 2, key byte 0x10 per element; the four lists are
		/// independent and an id may appear in more than one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _WarnPlayer = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"WarnPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> WarnPlayer
		{
			get { return _WarnPlayer; }
		}
		
		/// <summary>
		/// Tag 3, key byte 0x18 per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ErrorPlayer = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"ErrorPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ErrorPlayer
		{
			get { return _ErrorPlayer; }
		}
		
		/// <summary>
		/// Tag 4, key byte 0x20 per element; negative ids take ten bytes each because
		/// TwosComplement sign-extends them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ExceptionPlayer = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"ExceptionPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ExceptionPlayer
		{
			get { return _ExceptionPlayer; }
		}
		
		/// <summary>
		/// Tag 99 needs a two-byte key, 0x98 0x06 for (99 &lt;&lt; 3) | 0 = 792; the value 0 is the
		/// default and is not written.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FairGameRandom4Proto")]
	public partial class FairGameRandom4Proto : global::ProtoBuf.IExtensible
	{
		public FairGameRandom4Proto() {}
		/// <summary>
		/// Omitted when empty, read back as an empty string when absent.
		/// </summary>
		private string _gailvName = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gailvName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gailvName
		{
			get { return _gailvName; }
			set { _gailvName = value; }
		}
		/// <summary>
		/// Unlike randomGailv on the request, this one defaults to 0, so a value of 0 is not sent;
		/// any other value is written as four fixed bytes.
		/// </summary>
		private float _gailvFloat = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gailvFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float gailvFloat
		{
			get { return _gailvFloat; }
			set { _gailvFloat = value; }
		}
		/// <summary>
		/// A long varint: 0 is skipped, and positive values take one byte per seven bits, so 300
		/// becomes 0xAC 0x02.
		/// </summary>
		private long _crtSeq = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crtSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long crtSeq
		{
			get { return _crtSeq; }
			set { _crtSeq = value; }
		}
		/// <summary>
		/// Defaults to 0 and is omitted at 0; the class itself keeps no relation between this count
		/// and the entries of hitedIndex.
		/// </summary>
		private int _hitedCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hitedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hitedCount
		{
			get { return _hitedCount; }
			set { _hitedCount = value; }
		}
		/// <summary>
		/// A bool is a one-byte varint; false equals the default and is skipped, true is written as
		/// key 0x28 then 0x01.
		/// </summary>
		private bool _hited = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hited", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool hited
		{
			get { return _hited; }
			set { _hited = value; }
		}
		/// <summary>
		/// Repeated ints under tag 6, one key 0x30 per element and not packed; the list is
		/// read-only and filled in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _hitedIndex = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"hitedIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> hitedIndex
		{
			get { return _hitedIndex; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPointInfo")]
	public partial class RedPointInfo : global::ProtoBuf.IExtensible
	{
		public RedPointInfo() {}
		/// <summary>
		/// Every class-typed member of RedPointInfo starts null and stays null unless its tag
		/// arrives; int members read 0 when absent.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.MechaRedPoint _mechaRedPoint = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.MechaRedPoint mechaRedPoint
		{
			get { return _mechaRedPoint; }
			set { _mechaRedPoint = value; }
		}
		/// <summary>
		/// Tag 3 follows tag 1 here; tag 2 is not declared on this class, so a field sent under it
		/// is held in extensionObject.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.LeaderRedPoint _leaderRedPoint = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leaderRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.LeaderRedPoint leaderRedPoint
		{
			get { return _leaderRedPoint; }
			set { _leaderRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.RewardSystemRedPoint _rewardSystemRedPoint = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardSystemRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.RewardSystemRedPoint rewardSystemRedPoint
		{
			get { return _rewardSystemRedPoint; }
			set { _rewardSystemRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.ActivitiesRedPoint _activitiesRedPoint = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activitiesRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.ActivitiesRedPoint activitiesRedPoint
		{
			get { return _activitiesRedPoint; }
			set { _activitiesRedPoint = value; }
		}
		/// <summary>
		/// A plain int under tag 6; zero is not sent, so a RedPointInfo with all ints at zero, all
		/// sub-objects null and no stored extension data serializes to no bytes at all.
		/// </summary>
		private int _worshipRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"worshipRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int worshipRedPoint
		{
			get { return _worshipRedPoint; }
			set { _worshipRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.StationRedPoint _stationRedPoint = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stationRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.StationRedPoint stationRedPoint
		{
			get { return _stationRedPoint; }
			set { _stationRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.ArmyGroupRedPoint _armyGroupRedPoint = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"armyGroupRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.ArmyGroupRedPoint armyGroupRedPoint
		{
			get { return _armyGroupRedPoint; }
			set { _armyGroupRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.RecruitRedPoint _recruitRedPoint = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recruitRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.RecruitRedPoint recruitRedPoint
		{
			get { return _recruitRedPoint; }
			set { _recruitRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.ForgeRedPoint _forgeRedPoint = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"forgeRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.ForgeRedPoint forgeRedPoint
		{
			get { return _forgeRedPoint; }
			set { _forgeRedPoint = value; }
		}
		private int _sevenDayLogin = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sevenDayLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sevenDayLogin
		{
			get { return _sevenDayLogin; }
			set { _sevenDayLogin = value; }
		}
		/// <summary>
		/// Declared after tag 11 but numbered 21; the position of a member in the class has no
		/// effect on the wire, only the tag does.
		/// </summary>
		private int _beginnerSevenDayLogin = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"beginnerSevenDayLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int beginnerSevenDayLogin
		{
			get { return _beginnerSevenDayLogin; }
			set { _beginnerSevenDayLogin = value; }
		}
		private int _startUpRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"startUpRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int startUpRedPoint
		{
			get { return _startUpRedPoint; }
			set { _startUpRedPoint = value; }
		}
		/// <summary>
		/// Tag 101, like 99 to 106, needs a two-byte key; values sent here cost one byte more than
		/// those under tags 1 to 15.
		/// </summary>
		private int _beginnerStartUpRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"beginnerStartUpRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int beginnerStartUpRedPoint
		{
			get { return _beginnerStartUpRedPoint; }
			set { _beginnerStartUpRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.ArenaRedPoint _arenaRedPoint = null;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"arenaRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.ArenaRedPoint arenaRedPoint
		{
			get { return _arenaRedPoint; }
			set { _arenaRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.StarCraftRedPoint _starCraftRedPoint = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"starCraftRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.StarCraftRedPoint starCraftRedPoint
		{
			get { return _starCraftRedPoint; }
			set { _starCraftRedPoint = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.common.TeamRedPoint _teamRedPoint = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"teamRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.TeamRedPoint teamRedPoint
		{
			get { return _teamRedPoint; }
			set { _teamRedPoint = value; }
		}
		private int _unChargedRedPoint = default(int);
		/// <summary>
		/// Tag 102; zero is omitted and absent reads as zero, the same as every int member of this
		/// class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"unChargedRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unChargedRedPoint
		{
			get { return _unChargedRedPoint; }
			set { _unChargedRedPoint = value; }
		}
		private int _guardBaseRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"guardBaseRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guardBaseRedPoint
		{
			get { return _guardBaseRedPoint; }
			set { _guardBaseRedPoint = value; }
		}
		private int _imBossRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"imBossRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int imBossRedPoint
		{
			get { return _imBossRedPoint; }
			set { _imBossRedPoint = value; }
		}
		private int _trialRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"trialRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int trialRedPoint
		{
			get { return _trialRedPoint; }
			set { _trialRedPoint = value; }
		}
		private int _expeditionRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"expeditionRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expeditionRedPoint
		{
			get { return _expeditionRedPoint; }
			set { _expeditionRedPoint = value; }
		}
		private int _firstChargeRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"firstChargeRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int firstChargeRedPoint
		{
			get { return _firstChargeRedPoint; }
			set { _firstChargeRedPoint = value; }
		}
		/// <summary>
		/// Numbered 100 though declared after tag 20; an absent ActivityRedPoint stays null rather
		/// than becoming an empty object.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.ActivityRedPoint _activityRedPoint = null;
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"activityRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.ActivityRedPoint activityRedPoint
		{
			get { return _activityRedPoint; }
			set { _activityRedPoint = value; }
		}
		/// <summary>
		/// Tag 105; key bytes 0xC8 0x06 for (105 &lt;&lt; 3) | 0 = 840.
		/// </summary>
		private int _calInviteCodeRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"calInviteCodeRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int calInviteCodeRedPoint
		{
			get { return _calInviteCodeRedPoint; }
			set { _calInviteCodeRedPoint = value; }
		}
		/// <summary>
		/// Tag 106 carries the nested BlackCrystalRedPoint declared below, as a length-prefixed
		/// message.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.BlackCrystalRedPoint _blackCrystalRedPoint = null;
		[global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"blackCrystalRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.BlackCrystalRedPoint blackCrystalRedPoint
		{
			get { return _blackCrystalRedPoint; }
			set { _blackCrystalRedPoint = value; }
		}
		/// <summary>
		/// Same tag and varint encoding as ZoneDebugConfig.lastUpdatedTime; a time of 0 is not
		/// sent.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaRedPoint")]
	public partial class MechaRedPoint : global::ProtoBuf.IExtensible
	{
		public MechaRedPoint() {}
		/// <summary>
		/// The only declared tag is 6; each MechaRedPointItem is a separate length-prefixed record
		/// with key 0x32, appended to this read-only list on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaRedPointItem> _MechaRedPointItem = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaRedPointItem>();
		[global::ProtoBuf.ProtoMember(6, Name=@"MechaRedPointItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaRedPointItem> MechaRedPointItem
		{
			get { return _MechaRedPointItem; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlackCrystalRedPoint")]
	public partial class BlackCrystalRedPoint : global::ProtoBuf.IExtensible
	{
		public BlackCrystalRedPoint() {}
		/// <summary>
		/// Tag 6, key 0x30; zero is not written and an absent field reads as zero.
		/// </summary>
		private int _searchRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"searchRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int searchRedPoint
		{
			get { return _searchRedPoint; }
			set { _searchRedPoint = value; }
		}
		/// <summary>
		/// Tag 7, key 0x38; when both ints are zero and no extension data is stored, the body is
		/// empty, yet a non-null instance is still written by its parent as 0xD2 0x06 0x00, unlike
		/// a null one.
		/// </summary>
		private int _digRedPoint = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"digRedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int digRedPoint
		{
			get { return _digRedPoint; }
			set { _digRedPoint = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same lazy extension store as the other classes: unknown tags such as 1 to 5 here are
		/// retained and written back out on the next serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
