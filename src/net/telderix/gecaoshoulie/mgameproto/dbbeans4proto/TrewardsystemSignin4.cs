/*
 * Defines protobuf-net message contracts for sign-in reward data: a per-day record with twelve
 * reward slots and audit fields, a list wrapper that carries those records with two update
 * timestamps, and a page wrapper that holds one list plus paging numbers. The types nest by
 * reference, from page to array to list of day records, so serializing a page writes the whole
 * tree as nested length-prefixed messages. Beyond property access there is no logic. The tag
 * numbers in the attributes, not the order of members, set the wire layout, so renumbering a tag
 * breaks every stream already encoded with the old one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// One day's row. Tags 1 to 37 cover the day and the reward slots, and tags 189 to 191 cover
	/// the audit fields, which leaves a wide unused gap between them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrewardsystemSignin4Proto")]
	public class TrewardsystemSignin4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backs the day property at tag 1.
		/// </summary>
		private int _day;
		/// <summary>
		/// The twelve slots are flat triples rather than an array, so each value has its own tag.
		/// Slot n uses tag 3n-1 for the id, 3n for the amount and 3n+1 for the VIP level. For slot
		/// 5 that gives 14, 15 and 16.
		/// </summary>
		private int _rewardId1;
		private int _num1;
		private int _vipLevel1;
		private int _rewardId2;
		private int _num2;
		private int _vipLevel2;
		private int _rewardId3;
		private int _num3;
		private int _vipLevel3;
		private int _rewardId4;
		private int _num4;
		private int _vipLevel4;
		private int _rewardId5;
		private int _num5;
		private int _vipLevel5;
		private int _rewardId6;
		private int _num6;
		private int _vipLevel6;
		private int _rewardId7;
		private int _num7;
		private int _vipLevel7;
		private int _rewardId8;
		private int _num8;
		private int _vipLevel8;
		private int _rewardId9;
		private int _num9;
		private int _vipLevel9;
		private int _rewardId10;
		private int _num10;
		private int _vipLevel10;
		private int _rewardId11;
		private int _num11;
		private int _vipLevel11;
		private int _rewardId12;
		private int _num12;
		private int _vipLevel12;
		/// <summary>
		/// Both audit times are 64-bit integers. An unset value of zero is never written, because
		/// of the DefaultValue(0L) on their properties.
		/// </summary>
		private long _added_time_long;
		private long _lastupdated_time_long;
		/// <summary>
		/// An int rather than a bool. Zero is its default and is left out of the encoded bytes.
		/// </summary>
		private int _del_flag;
		/// <summary>
		/// Holds any fields in an incoming stream whose tags this class does not declare, so they
		/// are written out again when the object is re-serialized. It stays null until the library
		/// first asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

        /// <summary>
        /// Implemented explicitly, so it can only be reached through an IExtensible reference. With
        /// createIfMissing false, it returns null when no unknown fields have been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


        /// <summary>
        /// The only member of this class without a DefaultValue attribute. Every other field
        /// declares zero as its default.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "day", DataFormat = DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        /// <summary>
        /// Because of DefaultValue(0), protobuf-net skips the field when its value is zero, so an
        /// unused slot adds no bytes. On read, an absent field leaves the backing field at 0.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired = false, Name = "rewardId1", DataFormat = DataFormat.TwosComplement)]
        public int rewardId1
        {
            get { return _rewardId1; }
            set { _rewardId1 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(3, IsRequired = false, Name = "num1", DataFormat = DataFormat.TwosComplement)]
        public int num1
        {
            get { return _num1; }
            set { _num1 = value; }
        }
        /// <summary>
        /// TwosComplement writes the plain int as a varint without zigzag. A negative value
        /// therefore takes ten bytes, while small positive levels take one.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(4, IsRequired = false, Name = "vipLevel1", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel1
        {
            get { return _vipLevel1; }
            set { _vipLevel1 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(5, IsRequired = false, Name = "rewardId2", DataFormat = DataFormat.TwosComplement)]
        public int rewardId2
        {
            get { return _rewardId2; }
            set { _rewardId2 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(6, IsRequired = false, Name = "num2", DataFormat = DataFormat.TwosComplement)]
        public int num2
        {
            get { return _num2; }
            set { _num2 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(7, IsRequired = false, Name = "vipLevel2", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel2
        {
            get { return _vipLevel2; }
            set { _vipLevel2 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(8, IsRequired = false, Name = "rewardId3", DataFormat = DataFormat.TwosComplement)]
        public int rewardId3
        {
            get { return _rewardId3; }
            set { _rewardId3 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(9, IsRequired = false, Name = "num3", DataFormat = DataFormat.TwosComplement)]
        public int num3
        {
            get { return _num3; }
            set { _num3 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(10, IsRequired = false, Name = "vipLevel3", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel3
        {
            get { return _vipLevel3; }
            set { _vipLevel3 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(11, IsRequired = false, Name = "rewardId4", DataFormat = DataFormat.TwosComplement)]
        public int rewardId4
        {
            get { return _rewardId4; }
            set { _rewardId4 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(12, IsRequired = false, Name = "num4", DataFormat = DataFormat.TwosComplement)]
        public int num4
        {
            get { return _num4; }
            set { _num4 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(13, IsRequired = false, Name = "vipLevel4", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel4
        {
            get { return _vipLevel4; }
            set { _vipLevel4 = value; }
        }
        /// <summary>
        /// Slot 5 starts here. Tags up to 15 fit in a one-byte field key.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(14, IsRequired = false, Name = "rewardId5", DataFormat = DataFormat.TwosComplement)]
        public int rewardId5
        {
            get { return _rewardId5; }
            set { _rewardId5 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(15, IsRequired = false, Name = "num5", DataFormat = DataFormat.TwosComplement)]
        public int num5
        {
            get { return _num5; }
            set { _num5 = value; }
        }
        /// <summary>
        /// Tag 16 is the first whose key needs two bytes, since 16 shifted left by 3 is 128, which
        /// overflows a single varint byte. From this slot on, each non-zero value costs one extra
        /// byte.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(16, IsRequired = false, Name = "vipLevel5", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel5
        {
            get { return _vipLevel5; }
            set { _vipLevel5 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(17, IsRequired = false, Name = "rewardId6", DataFormat = DataFormat.TwosComplement)]
        public int rewardId6
        {
            get { return _rewardId6; }
            set { _rewardId6 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(18, IsRequired = false, Name = "num6", DataFormat = DataFormat.TwosComplement)]
        public int num6
        {
            get { return _num6; }
            set { _num6 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(19, IsRequired = false, Name = "vipLevel6", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel6
        {
            get { return _vipLevel6; }
            set { _vipLevel6 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(20, IsRequired = false, Name = "rewardId7", DataFormat = DataFormat.TwosComplement)]
        public int rewardId7
        {
            get { return _rewardId7; }
            set { _rewardId7 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(21, IsRequired = false, Name = "num7", DataFormat = DataFormat.TwosComplement)]
        public int num7
        {
            get { return _num7; }
            set { _num7 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(22, IsRequired = false, Name = "vipLevel7", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel7
        {
            get { return _vipLevel7; }
            set { _vipLevel7 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(23, IsRequired = false, Name = "rewardId8", DataFormat = DataFormat.TwosComplement)]
        public int rewardId8
        {
            get { return _rewardId8; }
            set { _rewardId8 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(24, IsRequired = false, Name = "num8", DataFormat = DataFormat.TwosComplement)]
        public int num8
        {
            get { return _num8; }
            set { _num8 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(25, IsRequired = false, Name = "vipLevel8", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel8
        {
            get { return _vipLevel8; }
            set { _vipLevel8 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(26, IsRequired = false, Name = "rewardId9", DataFormat = DataFormat.TwosComplement)]
        public int rewardId9
        {
            get { return _rewardId9; }
            set { _rewardId9 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(27, IsRequired = false, Name = "num9", DataFormat = DataFormat.TwosComplement)]
        public int num9
        {
            get { return _num9; }
            set { _num9 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(28, IsRequired = false, Name = "vipLevel9", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel9
        {
            get { return _vipLevel9; }
            set { _vipLevel9 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(29, IsRequired = false, Name = "rewardId10", DataFormat = DataFormat.TwosComplement)]
        public int rewardId10
        {
            get { return _rewardId10; }
            set { _rewardId10 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(30, IsRequired = false, Name = "num10", DataFormat = DataFormat.TwosComplement)]
        public int num10
        {
            get { return _num10; }
            set { _num10 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(31, IsRequired = false, Name = "vipLevel10", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel10
        {
            get { return _vipLevel10; }
            set { _vipLevel10 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(32, IsRequired = false, Name = "rewardId11", DataFormat = DataFormat.TwosComplement)]
        public int rewardId11
        {
            get { return _rewardId11; }
            set { _rewardId11 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(33, IsRequired = false, Name = "num11", DataFormat = DataFormat.TwosComplement)]
        public int num11
        {
            get { return _num11; }
            set { _num11 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(34, IsRequired = false, Name = "vipLevel11", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel11
        {
            get { return _vipLevel11; }
            set { _vipLevel11 = value; }
        }
        /// <summary>
        /// Slot 12 uses tags 35 to 37, the last of the reward range. Adding a thirteenth slot would
        /// follow the same 3n-1 pattern, at tags 38 to 40.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(35, IsRequired = false, Name = "rewardId12", DataFormat = DataFormat.TwosComplement)]
        public int rewardId12
        {
            get { return _rewardId12; }
            set { _rewardId12 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(36, IsRequired = false, Name = "num12", DataFormat = DataFormat.TwosComplement)]
        public int num12
        {
            get { return _num12; }
            set { _num12 = value; }
        }
        [DefaultValue(0), ProtoBuf.ProtoMember(37, IsRequired = false, Name = "vipLevel12", DataFormat = DataFormat.TwosComplement)]
        public int vipLevel12
        {
            get { return _vipLevel12; }
            set { _vipLevel12 = value; }
        }
        /// <summary>
        /// Tag 189 gives the key 189 shifted left by 3, which is 1512 and encodes as two varint
        /// bytes. The units of the time are not shown by this class.
        /// </summary>
        [DefaultValue(0L), ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [DefaultValue(0L), ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Tag 191. Only zero is omitted on write, so any non-zero flag is always sent.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
	}
	
	/// <summary>
	/// A message that wraps the repeated list of day records together with two timestamp fields. It
	/// has its own extension storage, so unknown tags at this level also survive a round trip.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrewardsystemSignin4ProtoArray")]
	public class TrewardsystemSignin4ProtoArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1. It is independent of lastUpdatedTime at tag 8: nothing in this class links the
		/// two, and setting one never changes the other.
		/// </summary>
		private long _lastUpdateTime;
		/// <summary>
		/// Created with the object and readonly, so the list is never null. During deserialization
		/// protobuf-net adds each incoming element to this same instance. Merging a stream into an
		/// object that already holds items appends to them rather than replacing them.
		/// </summary>
		private readonly List<TrewardsystemSignin4Proto> _trewardsystemSigninItems = new List<TrewardsystemSignin4Proto>();
		private long _lastUpdatedTime;
		private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [DefaultValue(0L), ProtoBuf.ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// There is no setter, because the library fills the list through the getter. Each element
        /// is written as a length-prefixed sub-message under tag 2, and an empty list writes
        /// nothing at all.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = "trewardsystemSigninItems", DataFormat = DataFormat.Default)]
        public List<TrewardsystemSignin4Proto> trewardsystemSigninItems
        {
            get { return _trewardsystemSigninItems; }
        }

        /// <summary>
        /// Tag 8. The numbers 3 to 7 are left unused in this message.
        /// </summary>
        [DefaultValue(0L), ProtoBuf.ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
	}
	
	/// <summary>
	/// One page of results. It is built from a single nested array plus the required paging
	/// numbers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrewardsystemSignin4ProtoDataPage")]
	public class TrewardsystemSignin4ProtoDataPage : global::ProtoBuf.IExtensible
	{	
		/// <summary>
		/// Null until it is assigned or read from a stream. If tag 1 is absent in the input, it
		/// stays null, so callers must check it before reaching into the list.
		/// </summary>
		private TrewardsystemSignin4ProtoArray _trewardsystemSigninArray;

        private int _totalCount;

        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Not required, so a page with a null array is written with no tag 1 at all.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "trewardsystemSigninArray", DataFormat = DataFormat.Default)]
        public TrewardsystemSignin4ProtoArray trewardsystemSigninArray
        {
            get { return _trewardsystemSigninArray; }
            set { _trewardsystemSigninArray = value; }
        }

        /// <summary>
        /// IsRequired true means the value is written even when it is zero. For example, an empty
        /// result still emits totalCount 0, unlike the DefaultValue fields of the day record.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// Also required. A pageSize of 0 is written as-is, and this class does nothing to validate
        /// it against the number of items in the list.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Required like the two fields above, so all three paging numbers are always present in
        /// the encoded page.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
	}
}
