/*
 * Defines the protobuf-net encoding of mail template records: a record with a numeric id, three
 * text fields and the same bookkeeping fields as attachments, a list wrapper holding records plus
 * two timestamps, and a page wrapper that nests one list with paging counters. Reading works from
 * the outside in: protobuf-net builds the page, then its list, then each record, and matches
 * fields only by tag number. The classes share no state and need no call order.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMailtemplate4Proto")]
	public class TsocialMailtemplate4Proto : global::ProtoBuf.IExtensible
	{
		public TsocialMailtemplate4Proto() {}
		
		private int _emailId = default(int);
		/// <summary>
		/// Required, so tag 1 is always written, even when the id is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int emailId
		{
			get { return _emailId; }
			set { _emailId = value; }
		}
		/// <summary>
		/// The text fields start empty rather than null. A record that was only constructed, or
		/// read without this tag, therefore reports an empty value instead of null.
		/// </summary>
		private string _emailTitle = string.Empty;
		/// <summary>
		/// Default format for a string means length-prefixed UTF-8 bytes. Because it matches the
		/// DefaultValue, an empty value is left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"emailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string emailTitle
		{
			get { return _emailTitle; }
			set { _emailTitle = value; }
		}
		private string _addresser = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addresser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string addresser
		{
			get { return _addresser; }
			set { _addresser = value; }
		}
		private string _emailText = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"emailText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string emailText
		{
			get { return _emailText; }
			set { _emailText = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tags 189 to 191 and their types match the attachment record, so both records lay out
		/// these fields the same way.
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
		/// Optional with a default of 0, so a 0 is not written. A reader then cannot tell a 0 from
		/// a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the holder for tags this class does not declare, which keeps them across a read
		/// and a write. With createIfMissing false it returns null when nothing unknown was read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMailtemplate4ProtoArray")]
	public class TsocialMailtemplate4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TsocialMailtemplate4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// This field (tag 1) and lastUpdatedTime (tag 8) are separate fields that are read and
		/// written independently.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list has no setter, so protobuf-net adds decoded items to it. Reading into an
		/// instance that already has items appends to them, and each element goes out as a separate
		/// tag 4 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailtemplate4Proto> _tsocialMailtemplateItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailtemplate4Proto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"tsocialMailtemplateItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailtemplate4Proto> tsocialMailtemplateItems
		{
			get { return _tsocialMailtemplateItems; }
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMailtemplate4ProtoDataPage")]
	public class TsocialMailtemplate4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TsocialMailtemplate4ProtoDataPage() {}
		
		/// <summary>
		/// Remains null when tag 1 is missing from the data, so check it before walking the items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailtemplate4ProtoArray _tsocialMailtemplateArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tsocialMailtemplateArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TsocialMailtemplate4ProtoArray tsocialMailtemplateArray
		{
			get { return _tsocialMailtemplateArray; }
			set { _tsocialMailtemplateArray = value; }
		}
		private int _totalCount = default(int);
		/// <summary>
		/// The three paging counters are required, so each one is written even when it is 0.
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
