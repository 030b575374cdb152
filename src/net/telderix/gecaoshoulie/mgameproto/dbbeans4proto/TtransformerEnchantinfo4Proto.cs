/*
 * Defines protobuf-net contracts for enchantment step rows. Each row names an added magic id, an
 * experience value, money and diamond costs, and an object id with a count, plus the same two time
 * values and flag used by the crystal rows. A list wrapper gathers rows with two time stamps, and
 * a page wrapper nests one list with paging counts. All three types keep an extension object, so
 * unknown fields can pass through a read and a rewrite.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// One enchantment step row. All its numeric members start at zero through their initializers
	/// or as default int and long values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerEnchantinfo4Proto")]
	public class TtransformerEnchantinfo4Proto : global::ProtoBuf.IExtensible
	{
		public TtransformerEnchantinfo4Proto() {}
		
		/// <summary>
		/// Like _crystalId in the crystal row, _addMagicId has no initializer and starts at zero as
		/// any int field does.
		/// </summary>
		private int _addMagicId;
		private int _exp = default(int);
		private int _expendMoney = default(int);
		private int _expendDiamond = default(int);
		private int _objectId = default(int);
		/// <summary>
		/// objectId and objectNum are two independent ints. Nothing here ties a nonzero count to a
		/// nonzero id.
		/// </summary>
		private int _objectNum = default(int);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Lazily creates or returns the stored extension object, the same way as in the crystal
		/// types.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addMagicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addMagicId {
		  get { return _addMagicId; }
		  set { _addMagicId = value; }
		}

		/// <summary>
		/// Tag 2, varint encoding: an exp of 100 takes one byte and 1000 takes two. A zero exp is
		/// skipped entirely on write because it equals DefaultValue.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp {
		  get { return _exp; }
		  set { _exp = value; }
		}

		/// <summary>
		/// expendMoney uses tag 3 the same way. A negative cost would take ten bytes as a varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int expendMoney {
		  get { return _expendMoney; }
		  set { _expendMoney = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expendDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expendDiamond {
		  get { return _expendDiamond; }
		  set { _expendDiamond = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"objectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int objectId {
		  get { return _objectId; }
		  set { _objectId = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"objectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int objectNum {
		  get { return _objectNum; }
		  set { _objectNum = value; }
		}

		/// <summary>
		/// Tags 189 and 190 match the crystal row, so both record types carry their time values on
		/// the same field numbers.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long added_time_long {
		  get { return _added_time_long; }
		  set { _added_time_long = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastupdated_time_long {
		  get { return _lastupdated_time_long; }
		  set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// Tag 191 holds the flag as a plain int with no range check.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int del_flag {
		  get { return _del_flag; }
		  set { _del_flag = value; }
		}
	}
	
	/// <summary>
	/// Carries many enchantment rows in one message, together with two independent long stamps.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerEnchantinfo4ProtoArray")]
	public class TtransformerEnchantinfo4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TtransformerEnchantinfo4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// This list is never null and never replaced. protobuf-net adds decoded rows to it, so
		/// reading into a reused wrapper appends to the earlier rows.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TtransformerEnchantinfo4Proto> _ttransformerEnchantinfoItems = new global::System.Collections.Generic.List<TtransformerEnchantinfo4Proto>();
		private global::ProtoBuf.IExtension extensionObject;

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime {
		  get { return _lastUpdateTime; }
		  set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Each row becomes one length-prefixed submessage under tag 2, and reading keeps the
		/// written order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"ttransformerEnchantinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TtransformerEnchantinfo4Proto> ttransformerEnchantinfoItems
		{
			get { return _ttransformerEnchantinfoItems; }
		}

		/// <summary>
		/// Tag 8 is separate from lastUpdateTime on tag 1, and the two are never synchronized here.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime {
		  get { return _lastUpdatedTime; }
		  set { _lastUpdatedTime = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerEnchantinfo4ProtoDataPage")]
	public class TtransformerEnchantinfo4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TtransformerEnchantinfo4ProtoDataPage() {}
		
		/// <summary>
		/// Starts null and stays null after reading a page that lacks tag 1.
		/// </summary>
		private TtransformerEnchantinfo4ProtoArray _ttransformerEnchantinfoArray = null;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformerEnchantinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TtransformerEnchantinfo4ProtoArray ttransformerEnchantinfoArray
		{
			get { return _ttransformerEnchantinfoArray; }
			set { _ttransformerEnchantinfoArray = value; }
		}

		/// <summary>
		/// Required, so it is written even when zero. The page keeps the count exactly as set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
		  get { return _totalCount; }
		  set { _totalCount = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
		  get { return _pageSize; }
		  set { _pageSize = value; }
		}
		
		/// <summary>
		/// Stored as given, with no check against pageSize or against the number of rows in the
		/// nested list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
		  get { return _pageNo; }
		  set { _pageNo = value; }
		}
	}
}
