/*
 * Defines protobuf-net message contracts for crystal property rows. A single row holds a crystal
 * id, enchant and inlay level limits, and two property slots, each with a type, a base number and
 * five magic numbers, plus two time values and a flag. A list wrapper carries many rows with two
 * time stamps, and a page wrapper nests one list together with paging counts. Reading fills them
 * from the outside in: the page owns the list, and the list owns its rows. Every type keeps an
 * extension object, so fields this code does not declare can survive a read followed by a write.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// One crystal row. Every field starts at zero, so a freshly built instance and one read from a
	/// message that omits a field hold the same values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerCrystalpropinfo4Proto")]
	public class TtransformerCrystalpropinfo4Proto : global::ProtoBuf.IExtensible
	{
		public TtransformerCrystalpropinfo4Proto() {}
		
		/// <summary>
		/// Unlike the fields below, _crystalId has no initializer and no DefaultValue, but as an
		/// int field it still starts at zero.
		/// </summary>
		private int _crystalId;
		private int _maxEnchantLevel = default(int);
		private int _minInlayLevel = default(int);
		/// <summary>
		/// First property slot: propType1 pairs with propNum1 and magic1PropNum1 to magic5PropNum1.
		/// The second slot repeats this layout with the suffix 2.
		/// </summary>
		private int _propType1 = default(int);
		private long _propNum1 = default(long);
		private long _magic1PropNum1 = default(long);
		private long _magic2PropNum1 = default(long);
		private long _magic3PropNum1 = default(long);
		private long _magic4PropNum1 = default(long);
		private long _magic5PropNum1 = default(long);
		private int _propType2 = default(int);
		private long _propNum2 = default(long);
		private long _magic1PropNum2 = default(long);
		private long _magic2PropNum2 = default(long);
		private long _magic3PropNum2 = default(long);
		private long _magic4PropNum2 = default(long);
		private long _magic5PropNum2 = default(long);
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		/// <summary>
		/// Holds fields read from the wire that match no declared member. It stays null until
		/// protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the backing
		/// object on demand when createIfMissing is true; otherwise it returns whatever is stored,
		/// which may be null.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"crystalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crystalId {
		  get { return _crystalId; }
		  set { _crystalId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxEnchantLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxEnchantLevel {
		  get { return _maxEnchantLevel; }
		  set { _maxEnchantLevel = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"minInlayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minInlayLevel {
		  get { return _minInlayLevel; }
		  set { _minInlayLevel = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"propType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int propType1 {
		  get { return _propType1; }
		  set { _propType1 = value; }
		} 

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"propNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long propNum1 {
		  get { return _propNum1; }
		  set { _propNum1 = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"magic1PropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic1PropNum1 {
		  get { return _magic1PropNum1; }
		  set { _magic1PropNum1 = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"magic2PropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic2PropNum1 {
		  get { return _magic2PropNum1; }
		  set { _magic2PropNum1 = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"magic3PropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic3PropNum1 {
		  get { return _magic3PropNum1; }
		  set { _magic3PropNum1 = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"magic4PropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic4PropNum1 {
		  get { return _magic4PropNum1; }
		  set { _magic4PropNum1 = value; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"magic5PropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic5PropNum1 {
		  get { return _magic5PropNum1; }
		  set { _magic5PropNum1 = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"propType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int propType2 {
		  get { return _propType2; }
		  set { _propType2 = value; }
		}

		/// <summary>
		/// Tag 7 uses plain varint (TwosComplement). A value of 300 encodes in two bytes, while any
		/// negative long takes ten. Because DefaultValue is zero and IsRequired is false, a zero
		/// value is not written at all and reads back as zero.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"propNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long propNum2 {
		  get { return _propNum2; }
		  set { _propNum2 = value; }
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"magic1PropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic1PropNum2 {
		  get { return _magic1PropNum2; }
		  set { _magic1PropNum2 = value; }
		}

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"magic2PropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic2PropNum2 {
		  get { return _magic2PropNum2; }
		  set { _magic2PropNum2 = value; }
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"magic3PropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic3PropNum2 {
		  get { return _magic3PropNum2; }
		  set { _magic3PropNum2 = value; }
		}

		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"magic4PropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic4PropNum2 {
		  get { return _magic4PropNum2; }
		  set { _magic4PropNum2 = value; }
		}

		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"magic5PropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long magic5PropNum2 {
		  get { return _magic5PropNum2; }
		  set { _magic5PropNum2 = value; }
		}

		/// <summary>
		/// Tags 189 to 191 each need a two-byte key, because (189 &lt;&lt; 3) | 0 = 1512 exceeds
		/// the one-byte limit of 127. TtransformerEnchantinfo4Proto uses the same three tags for
		/// the same three members.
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
		/// del_flag is stored as a plain int. No range is enforced here, so any int value
		/// round-trips unchanged.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int del_flag {
		  get { return _del_flag; }
		  set { _del_flag = value; }
		}
	}
	
	/// <summary>
	/// Carries many crystal rows in one message, together with two independent long stamps on tags
	/// 1 and 8.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerCrystalpropinfo4ProtoArray")]
	public class TtransformerCrystalpropinfo4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TtransformerCrystalpropinfo4ProtoArray() {}

		private long _lastUpdateTime = default(long);
		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// The list is readonly and created eagerly, so it is never null. protobuf-net fills it
		/// through the getter by adding items, so deserializing into an instance that already holds
		/// rows appends to them instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TtransformerCrystalpropinfo4Proto> _ttransformerCrystalpropinfoItems = new global::System.Collections.Generic.List<TtransformerCrystalpropinfo4Proto>();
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
		/// Each row is written as one length-prefixed embedded message under tag 2, in list order.
		/// An empty list writes nothing, so an empty list and an absent one read back the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"ttransformerCrystalpropinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TtransformerCrystalpropinfo4Proto> ttransformerCrystalpropinfoItems
		{
			get { return _ttransformerCrystalpropinfoItems; }
		}
	  	/// <summary>
	  	/// lastUpdatedTime (tag 8) is a separate field from lastUpdateTime (tag 1). Setting one
	  	/// leaves the other unchanged, and each is skipped on write when it is zero.
	  	/// </summary>
	  	[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime {
		  get { return _lastUpdatedTime; }
		  set { _lastUpdatedTime = value; }
		}
	}
	
	/// <summary>
	/// Page envelope holding the nested row list and three counts. The list reference starts null
	/// and the counts start at zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerCrystalpropinfo4ProtoDataPage")]
	public class TtransformerCrystalpropinfo4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TtransformerCrystalpropinfo4ProtoDataPage() {}
		
		private TtransformerCrystalpropinfo4ProtoArray _ttransformerCrystalpropinfoArray = null;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// A null list is not written. Reading a page without tag 1 leaves this property null, so
		/// callers must check it before reaching the items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformerCrystalpropinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TtransformerCrystalpropinfo4ProtoArray ttransformerCrystalpropinfoArray
		{
			get { return _ttransformerCrystalpropinfoArray; }
			set { _ttransformerCrystalpropinfoArray = value; }
		}

		/// <summary>
		/// IsRequired true makes protobuf-net write the count even when it is zero, unlike the
		/// optional members elsewhere in this file.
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
		/// pageNo and pageSize are stored as given. Nothing here checks that the nested list holds
		/// at most pageSize rows or that totalCount covers them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
		  get { return _pageNo; }
		  set { _pageNo = value; }
		}
	}
}
