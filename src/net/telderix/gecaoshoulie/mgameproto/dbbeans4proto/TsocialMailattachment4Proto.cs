/*
 * Defines how mail attachment records are encoded with protobuf-net for exchange with the server:
 * one attachment record, a list wrapper holding those records plus two timestamp fields, and a
 * page wrapper that nests one list with paging counters. On read, protobuf-net builds the page,
 * then its list, then each record, and matches every field only by its tag number. The classes
 * share no state and need no call order; protobuf-net creates them through their parameterless
 * constructors.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMailattachment4Proto")]
	public class TsocialMailattachment4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this when it creates an instance during deserialization. Each field
		/// keeps its initializer until a matching tag is read.
		/// </summary>
		public TsocialMailattachment4Proto() {}
		
		private int _attachmentId = default(int);
		/// <summary>
		/// Required, so tag 1 is written even when it holds 0. TwosComplement is plain varint
		/// encoding, so 300 takes two bytes while any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attachmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attachmentId
		{
			get { return _attachmentId; }
			set { _attachmentId = value; }
		}
		private int _emailId = default(int);
		/// <summary>
		/// Optional with a declared default of 0, so protobuf-net leaves the field out when it is
		/// 0. The reader then keeps the initializer, so a 0 and a missing field look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int emailId
		{
			get { return _emailId; }
			set { _emailId = value; }
		}
		private int _contains = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contains", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int contains
		{
			get { return _contains; }
			set { _contains = value; }
		}
		private int _containsAmount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"containsAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int containsAmount
		{
			get { return _containsAmount; }
			set { _containsAmount = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tags 189 to 191 are the same as in the template record. The other side matches these
		/// numbers, not the names, so renumbering them breaks the exchange.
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
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read followed by
		/// a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false this returns null when no unknown fields were read. With true
		/// it allocates the holder on first need.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMailattachment4ProtoArray")]
	public class TsocialMailattachment4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TsocialMailattachment4ProtoArray() {}
		
		/// <summary>
		/// This field (tag 1) and lastUpdatedTime (tag 8) are separate fields. Each is read and
		/// written on its own, and neither is derived from the other.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net adds decoded items into it.
		/// Deserializing into an instance that already has items appends to them. Each element is
		/// written as its own tag 4 entry, in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailattachment4Proto> _tsocialMailattachmentItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailattachment4Proto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"tsocialMailattachmentItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailattachment4Proto> tsocialMailattachmentItems
		{
			get { return _tsocialMailattachmentItems; }
		}
	
		private long _lastUpdatedTime = default(long);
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMailattachment4ProtoDataPage")]
	public class TsocialMailattachment4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TsocialMailattachment4ProtoDataPage() {}
		
		/// <summary>
		/// Starts null and stays null when tag 1 is absent, so readers must check it before
		/// reaching the items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailattachment4ProtoArray _tsocialMailattachmentArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tsocialMailattachmentArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailattachment4ProtoArray tsocialMailattachmentArray
		{
			get { return _tsocialMailattachmentArray; }
			set { _tsocialMailattachmentArray = value; }
		}
		private int _totalCount = default(int);
		/// <summary>
		/// totalCount, pageSize and pageNo are all required, so all three are written even when
		/// they are 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo = default(int);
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
	
}
