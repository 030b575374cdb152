/*
 * Declares protobuf-net message contracts for paged results and for the equipment-part record they
 * carry. A TrobotPartequpimet4ProtoDataPage wraps one TrobotPartequpimet4ProtoArray plus paging
 * counts, and that array holds any number of TrobotPartequpimet4Proto items. The level-up page
 * wraps its own array type in the same way. The classes hold no logic: protobuf-net reads the
 * attributes to map each property to a numbered wire field. Each class also keeps an extension
 * slot, so fields it does not declare survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Paging wrapper around one level-up array. Tag 1 carries the array itself, while tags 2 to 4
	/// are marked required, so protobuf-net always writes them, even when they are zero.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrobotLevelup4ProtoDataPage")]
	public class TrobotLevelup4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TrobotLevelup4ProtoDataPage() {}
		
		/// <summary>
		/// The nested array is a reference that starts null. protobuf-net omits a null member on
		/// write and leaves it null when tag 1 is absent on read, so callers must check it before
		/// use.
		/// </summary>
		private TrobotLevelup4ProtoArray _trobotLevelupArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotLevelupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrobotLevelup4ProtoArray trobotLevelupArray
		{
			get { return _trobotLevelupArray; }
			set { _trobotLevelupArray = value; }
		}

		private int _totalCount;
		/// <summary>
		/// TwosComplement stores the int as a plain varint. A value of 300 takes two bytes, but any
		/// negative value, such as -1, is sign-extended to 64 bits and takes ten bytes.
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
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		/// <summary>
		/// Holds fields read from the wire whose tags no property here claims. GetExtensionObject
		/// creates it lazily, only when createIfMissing is true, and protobuf-net writes its
		/// contents back out, so unknown tags pass through a read and rewrite unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One equipment-part row. The fields after partId pair IsRequired = false with a DefaultValue,
	/// so protobuf-net writes each one only when it differs from that default, and a reader that
	/// finds a tag absent keeps the initializer value. Tags, not property names or declaration
	/// order, identify fields on the wire. Renaming a property is therefore harmless, but
	/// renumbering one breaks reading data already stored or sent.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrobotPartequpimet4Proto")]
	public class TrobotPartequpimet4Proto : global::ProtoBuf.IExtensible
	{
		public TrobotPartequpimet4Proto() {}

        /// <summary>
        /// Unlike the fields below, partId has neither an initializer nor a DefaultValue attribute.
        /// Whether a zero id is written therefore rests on the protobuf-net model's
        /// implicit-zero-default setting rather than on this declaration.
        /// </summary>
        private int _partId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"partId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int partId
		{
			get { return _partId; }
			set { _partId = value; }
		}
		
		
		/// <summary>
		/// Strings start as string.Empty, matching DefaultValue(""). An empty name is not written,
		/// and a reader gets string.Empty back rather than null. A null assigned here is also
		/// skipped on write.
		/// </summary>
		private string _partName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"partName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string partName
		{
			get { return _partName; }
			set { _partName = value; }
		}

		
		private int _partType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"partType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int partType
		{
			get { return _partType; }
			set { _partType = value; }
		}

		
		private string _partDes = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"partDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string partDes
		{
			get { return _partDes; }
			set { _partDes = value; }
		}

		
		private int _partQuality = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"partQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int partQuality
		{
			get { return _partQuality; }
			set { _partQuality = value; }
		}

		
		/// <summary>
		/// FixedSize stores the float in four bytes after its key. A weight of 0.0f equals the
		/// default and is omitted, so a zero weight and an unset weight look the same to a reader.
		/// </summary>
		private float _partWeight = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"partWeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float partWeight
		{
			get { return _partWeight; }
			set { _partWeight = value; }
		}

		
		/// <summary>
		/// Attribute fields come in id, level and star triples on tags 8 to 10 and 12 to 14. A
		/// reader matches by tag, so moving a property between these triples changes which value it
		/// receives.
		/// </summary>
		private int _attr1Id = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attr1Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attr1Id
		{
			get { return _attr1Id; }
			set { _attr1Id = value; }
		}

		
		private int _levelAttr1 = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"levelAttr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int levelAttr1
		{
			get { return _levelAttr1; }
			set { _levelAttr1 = value; }
		}

		
		private int _starAttr1 = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"starAttr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starAttr1
		{
			get { return _starAttr1; }
			set { _starAttr1 = value; }
		}

		
		private int _attr2Id = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attr2Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attr2Id
		{
			get { return _attr2Id; }
			set { _attr2Id = value; }
		}

		
		private int _levelAttr2 = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"levelAttr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int levelAttr2
		{
			get { return _levelAttr2; }
			set { _levelAttr2 = value; }
		}

		
		private int _starAttr2 = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"starAttr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starAttr2
		{
			get { return _starAttr2; }
			set { _starAttr2 = value; }
		}

		
		/// <summary>
		/// Tags from 16 upward need a two-byte field key, because the key is the tag times 8 plus
		/// the wire type. Tag 16 gives 128, which no longer fits in one varint byte, while tag 15
		/// gives 120 and fits.
		/// </summary>
		private int _partSkill1 = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"partSkill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int partSkill1
		{
			get { return _partSkill1; }
			set { _partSkill1 = value; }
		}

		
		private int _partSkill2 = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"partSkill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int partSkill2
		{
			get { return _partSkill2; }
			set { _partSkill2 = value; }
		}

		
		private int _eatenExp = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"eatenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int eatenExp
		{
			get { return _eatenExp; }
			set { _eatenExp = value; }
		}

		
		/// <summary>
		/// saleMoneyId and saleMoney are independent optional ints. Either may arrive without the
		/// other, and each reads back as 0 when absent.
		/// </summary>
		private int _saleMoneyId = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"saleMoneyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int saleMoneyId
		{
			get { return _saleMoneyId; }
			set { _saleMoneyId = value; }
		}

		
		private int _saleMoney = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"saleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int saleMoney
		{
			get { return _saleMoney; }
			set { _saleMoney = value; }
		}

		
		private string _partPhoto = string.Empty;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"partPhoto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string partPhoto
		{
			get { return _partPhoto; }
			set { _partPhoto = value; }
		}

		
		private string _partModel = string.Empty;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"partModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string partModel
		{
			get { return _partModel; }
			set { _partModel = value; }
		}

		
		/// <summary>
		/// Like partWeight, this is a four-byte float that is skipped when it is 0.0f.
		/// </summary>
		private float _partSizeUi = default(float);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"partSizeUi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float partSizeUi
		{
			get { return _partSizeUi; }
			set { _partSizeUi = value; }
		}

        /// <summary>
        /// Tags 189 to 191 still cost a two-byte key: 189 times 8 is 1512, which needs two varint
        /// bytes. The long value itself is a varint carrying seven payload bits per byte, so a
        /// value around 2 to the 40th takes six bytes.
        /// </summary>
        private long _added_time_long = default(long);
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

        /// <summary>
        /// del_flag is an int rather than a bool, so any int value round-trips. Only 0, the
        /// default, is left off the wire.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Per-instance extension slot for this row, created on demand. It keeps unknown tags
        /// through a read and rewrite, just as in the paging class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Container for part rows with two long stamps. Tags 1 and 8 are distinct wire fields,
	/// lastUpdateTime and lastUpdatedTime, so setting one never fills the other, and each is
	/// omitted while it is 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrobotPartequpimet4ProtoArray")]
	public class TrobotPartequpimet4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TrobotPartequpimet4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		
		/// <summary>
		/// The list is readonly and exposed only through a getter. protobuf-net appends each
		/// incoming tag 5 item into this existing instance instead of replacing it, so
		/// deserializing into an object that already has items adds to them. Each item is written
		/// as its own length-delimited sub-message in list order. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TrobotPartequpimet4Proto> _trobotPartequpimetItems = new global::System.Collections.Generic.List<TrobotPartequpimet4Proto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"trobotPartequpimetItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TrobotPartequpimet4Proto> trobotPartequpimetItems
		{
			get { return _trobotPartequpimetItems; }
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
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same paging shape as the level-up page, but around the part array. Its required tags 2 to 4
	/// are always written, even as 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrobotPartequpimet4ProtoDataPage")]
	public class TrobotPartequpimet4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TrobotPartequpimet4ProtoDataPage() {}
		
		/// <summary>
		/// Null until set. A page serialized without an array carries only the three counts, and a
		/// reader then sees null here rather than an empty array.
		/// </summary>
		private TrobotPartequpimet4ProtoArray _trobotPartequpimetArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotPartequpimetArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrobotPartequpimet4ProtoArray trobotPartequpimetArray
		{
			get { return _trobotPartequpimetArray; }
			set { _trobotPartequpimetArray = value; }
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

		/// <summary>
		/// Extension slot for this page, created lazily by GetExtensionObject and shared with
		/// nothing else.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
