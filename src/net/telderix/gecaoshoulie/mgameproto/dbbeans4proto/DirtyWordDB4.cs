/*
 * Defines the protobuf-net data contracts for two kinds of server records: a name entry holding
 * male and female code strings, and a rename setting holding a currency type and cost. Each record
 * shares the same bookkeeping fields: an id at tag 1, plus creation time, last-update time and a
 * deletion flag at tags 189 to 191. For each record kind there is a list wrapper that carries two
 * update timestamps, and a page wrapper that holds that list together with its total count, page
 * size and page number. Every class implements IExtensible, so fields the contract does not know
 * are kept on read and written back out on re-serialization.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	
	/// <summary>
	/// Name entry record: one row with an id, two code strings and the shared timestamp and
	/// deletion-flag fields.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TsetName4Proto")]
	[global::System.Serializable]
	public class TsetName4Proto : global::ProtoBuf.IExtensible
	{
		public TsetName4Proto() {}
		
		/// <summary>
		/// IsRequired makes protobuf-net always write this field, even when the id is 0. Optional
		/// fields, by contrast, are skipped when they equal their DefaultValue.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Starts as the empty string rather than null, so code that reads a record where this was
		/// never set gets "" and can call string methods without a null check.
		/// </summary>
		private string _manCode = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"manCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string manCode
		{
			get { return _manCode; }
			set { _manCode = value; }
		}

		/// <summary>
		/// Same empty-string starting value as manCode, so the male and female codes behave alike
		/// when unset.
		/// </summary>
		private string _womanCode = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"womanCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string womanCode
		{
			get { return _womanCode; }
			set { _womanCode = value; }
		}

		/// <summary>
		/// Creation time as a varint. A value of 0 matches the DefaultValue and is left off the
		/// wire, so a receiver reading it back sees 0 whether it was sent or not.
		/// </summary>
		private long _added_time_long = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		/// <summary>
		/// Tag 190 sits next to 189 and 191, and the rename-setting record reuses the same numbers,
		/// so both records encode their shared bookkeeping fields identically.
		/// </summary>
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// Deletion marker kept as a plain int. Since 0 is the default, only non-zero values are
		/// actually sent.
		/// </summary>
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Storage for fields read from the wire that this contract does not declare.
		/// GetExtensionObject creates it on first use only when createIfMissing is true, so it
		/// stays null for messages with no unknown fields.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wrapper holding a list of name entries plus two separately tagged update timestamps.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TsetName4ProtoArray")]
	[global::System.Serializable]
	public class TsetName4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TsetName4ProtoArray() {}
		
		
	    /// <summary>
	    /// Readonly and exposed through a getter only, so the list is never null and
	    /// deserialization adds into it. Reusing one instance for a second read therefore appends
	    /// to the earlier items unless the caller clears the list first.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<TsetName4Proto> _tsetNameItems = new global::System.Collections.Generic.List<TsetName4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tsetNameItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TsetName4Proto> tsetNameItems
		{
			get { return _tsetNameItems; }
		}
	
		/// <summary>
		/// Tag 1. This is stored independently of lastUpdatedTime at tag 8, so setting one never
		/// changes the other.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Tag 8, left unwritten when 0 because of its DefaultValue.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One page of name entries, together with the paging numbers that describe where that page
	/// sits in the full result set.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TsetName4ProtoDataPage")]
	[global::System.Serializable]
	public class TsetName4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TsetName4ProtoDataPage() {}
		
		/// <summary>
		/// Holds null until a list wrapper is assigned, so readers must check for null before
		/// reaching tsetNameItems.
		/// </summary>
		private TsetName4ProtoArray _tsetNameArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tsetNameArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TsetName4ProtoArray tsetNameArray
		{
			get { return _tsetNameArray; }
			set { _tsetNameArray = value; }
		}
		
		/// <summary>
		/// The three paging numbers use tags 2 to 4, all marked required, so they are written even
		/// when 0. An empty result therefore still carries an explicit totalCount of 0.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		private int _pageSize;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		
		private int _pageNo;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// Rename-setting record with the same id, timestamp and deletion-flag layout as the name
	/// entry, but holding a currency type and a cost in place of the two code strings.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TsetSet4Proto")]
	[global::System.Serializable]
	public class TsetSet4Proto : global::ProtoBuf.IExtensible
	{
		public TsetSet4Proto() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Currency type code, an int that defaults to 0.
		/// </summary>
		private int _renameExpendCurrencyType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"renameExpendCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int renameExpendCurrencyType
		{
			get { return _renameExpendCurrencyType; }
			set { _renameExpendCurrencyType = value; }
		}

		/// <summary>
		/// Amount of that currency, an int that also defaults to 0.
		/// </summary>
		private int _currencyNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currencyNum
		{
			get { return _currencyNum; }
			set { _currencyNum = value; }
		}

		private long _added_time_long = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// Same tag and default as del_flag in the name entry, so both record kinds mark deletion
		/// in the same way.
		/// </summary>
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Holds unknown fields for this record, created lazily just as in the name entry.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	

	
	/// <summary>
	/// List wrapper for rename settings, with the same two timestamp tags (1 and 8) as the
	/// name-entry wrapper.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TsetSet4ProtoArray")]
	[global::System.Serializable]
	public class TsetSet4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TsetSet4ProtoArray() {}
		
		
	    /// <summary>
	    /// The same readonly, append-on-read list as tsetNameItems: never null, and it keeps
	    /// growing if one instance is read into more than once.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<TsetSet4Proto> _tsetSetItems = new global::System.Collections.Generic.List<TsetSet4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tsetSetItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TsetSet4Proto> tsetSetItems
		{
			get { return _tsetSetItems; }
		}
	

		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One page of rename settings, mirroring the name-entry page with identical paging tags 2 to
	/// 4.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TsetSet4ProtoDataPage")]
	[global::System.Serializable]
	public class TsetSet4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TsetSet4ProtoDataPage() {}
		
		/// <summary>
		/// Null until assigned, so callers must check it before reading tsetSetItems.
		/// </summary>
		private TsetSet4ProtoArray _tsetSetArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tsetSetArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TsetSet4ProtoArray tsetSetArray
		{
			get { return _tsetSetArray; }
			set { _tsetSetArray = value; }
		}
		
		private int _totalCount;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		private int _pageSize;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		
		/// <summary>
		/// Page number, required like totalCount and pageSize, so it is always written, including
		/// 0.
		/// </summary>
		private int _pageNo;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
