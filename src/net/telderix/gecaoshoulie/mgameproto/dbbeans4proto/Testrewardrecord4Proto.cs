/*
 * Defines protobuf-net message contracts for reward log entries: a single record, a wrapper that
 * holds a list of those records plus two update stamps, and a page that nests the wrapper beside
 * totalCount, pageSize and pageNo. Serialization is driven by the ProtoContract and ProtoMember
 * attributes. The ProtoMember tag number, not the member name or order, identifies each value on
 * the wire, so existing tags must stay fixed for old data to decode. Each class keeps an extension
 * object so that fields it does not recognize survive a read and rewrite.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTestrewardrecord4Proto")]
	public partial class Tuser4WorldrecordTestrewardrecord4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance before it fills
		/// members during deserialization.
		/// </summary>
		public Tuser4WorldrecordTestrewardrecord4Proto() {}
		
		private string _elnolinId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"elnolinId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string elnolinId
		{
			get { return _elnolinId; }
			set { _elnolinId = value; }
		}

		private int _vipExp = default(int);
		/// <summary>
		/// Tag 2 uses two's-complement varint encoding, so a negative value such as -1 takes ten
		/// bytes on the wire. With IsRequired false and DefaultValue(0), a zero is left off the
		/// wire and reads back as zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipExp
		{
			get { return _vipExp; }
			set { _vipExp = value; }
		}

		private int _diamond = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}

		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private long _added_time_long = default(long);
		/// <summary>
		/// The jump from tag 4 to 189 is harmless because only tag numbers matter on the wire, but
		/// tags 189 to 191 must not be reused for other members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		private int _del_flag = default(int);
		/// <summary>
		/// As an optional int with default zero, a del_flag of zero is never written, so a message
		/// without tag 191 reads the same as one carrying zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Holds fields read from the wire that match no member; Extensible.GetExtensionObject
		/// creates it lazily, and only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTestrewardrecord4ProtoArray")]
	public partial class Tuser4WorldrecordTestrewardrecord4ProtoArray : global::ProtoBuf.IExtensible
	{
		public Tuser4WorldrecordTestrewardrecord4ProtoArray() {}
		/// <summary>
		/// The list is created up front and the field is readonly, so the getter never returns null
		/// and callers must add items in place rather than swap the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4Proto> _tuser4WorldrecordTestrewardrecordItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tuser4WorldrecordTestrewardrecordItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4Proto> tuser4WorldrecordTestrewardrecordItems
		{
			get { return _tuser4WorldrecordTestrewardrecordItems; }
		}
	
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// Tag 8 is a separate field from lastUpdateTime at tag 1; each is optional and is omitted
		/// when zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTestrewardrecord4ProtoDataPage")]
	public partial class Tuser4WorldrecordTestrewardrecord4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public Tuser4WorldrecordTestrewardrecord4ProtoDataPage() {}
		
		/// <summary>
		/// The default is null, and a null array is not written. When tag 1 is absent on read the
		/// property stays null, so readers must check it before touching the items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4ProtoArray _tuser4WorldrecordTestrewardrecordArray = default(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4ProtoArray);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordTestrewardrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4ProtoArray))]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTestrewardrecord4ProtoArray tuser4WorldrecordTestrewardrecordArray
		{
			get { return _tuser4WorldrecordTestrewardrecordArray; }
			set { _tuser4WorldrecordTestrewardrecordArray = value; }
		}

		private int _totalCount;
		/// <summary>
		/// IsRequired true and no DefaultValue mean totalCount is always written, even when zero,
		/// unlike the optional members above.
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
		/// Nothing here checks the range of pageNo, pageSize or totalCount. Values are stored as
		/// given, so zero or negative numbers pass through unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// Same lazy unknown-field store as in the other two classes, kept separately for each page
		/// instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
