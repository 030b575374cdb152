/*
 * Defines the protobuf-net message contracts used by the server exchange: a list of player
 * records, a purchase price entry, and a list wrapper and a page wrapper for each. A page holds at
 * most one list wrapper plus required paging counters. A list wrapper holds a repeated sequence of
 * entries plus two independent timestamp fields. The classes hold no logic; the wire layout comes
 * only from the ProtoMember tag numbers and formats, so those numbers must stay fixed for both
 * sides to agree. Every class keeps an extension object, so fields it does not declare survive a
 * read and re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Wraps the repeated player records, with timestamps under tags 1 and 8 around the list at tag
	/// 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TuserTaiqiuser4ProtoArray")]
	public class TuserTaiqiuser4ProtoArray : IExtensible
	{
		public TuserTaiqiuser4ProtoArray() {}
		
		/// <summary>
		/// Optional with DefaultValue 0, so protobuf-net skips the field when it is 0, and a
		/// missing field reads back as 0. A sent 0 and "not sent" cannot be told apart.
		/// TwosComplement is a plain varint, so a negative value costs ten bytes.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills this same instance on read
		/// and appends each decoded entry. Deserializing into an object that already holds items
		/// adds to them instead of replacing them; callers add or clear in place.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserTaiqiuser4Proto> _tuserTaiqiuserItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserTaiqiuser4Proto>();
		[ProtoMember(2, Name=@"tuserTaiqiuserItems", DataFormat = DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserTaiqiuser4Proto> tuserTaiqiuserItems
		{
			get { return _tuserTaiqiuserItems; }
		}
			
		/// <summary>
		/// A separate field under tag 8, independent of lastUpdateTime under tag 1; setting one
		/// never changes the other.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		/// <summary>
		/// Holds wire fields whose tags this class does not declare. Extensible.GetExtensionObject
		/// creates it on first demand only when createIfMissing is true, and protobuf-net writes
		/// its contents back out on serialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs one list of player records with the paging numbers for one result page.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TuserTaiqiuser4ProtoDataPage")]
	public class TuserTaiqiuser4ProtoDataPage : IExtensible
	{
		public TuserTaiqiuser4ProtoDataPage() {}
		
		/// <summary>
		/// Optional and null by default, and a null value is not written. A page read from the wire
		/// may therefore leave it null, so callers must check it before reaching
		/// tuserTaiqiuserItems.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserTaiqiuser4ProtoArray _tuserTaiqiuserArray = null;
		[ProtoMember(1, IsRequired = false, Name=@"tuserTaiqiuserArray", DataFormat = DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TuserTaiqiuser4ProtoArray tuserTaiqiuserArray
		{
			get { return _tuserTaiqiuserArray; }
			set { _tuserTaiqiuserArray = value; }
		}
		/// <summary>
		/// Required, so it is written on every serialization even when 0, unlike the optional
		/// fields that drop zero values. For example, totalCount 0 still costs one key byte and one
		/// value byte.
		/// </summary>
		private int _totalCount;
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		/// <summary>
		/// Also required and always written, so a page carries its size and number even when the
		/// list is absent.
		/// </summary>
		private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One purchase price entry: an id, price and quantity pairs for several currencies, then
	/// bookkeeping fields under high tags.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TvipCurrencybuyprice4Proto")]
	public class TvipCurrencybuyprice4Proto : IExtensible
	{
		public TvipCurrencybuyprice4Proto() {}
		
		/// <summary>
		/// The only required field in the entry, so it is always written, even as 0; every other
		/// field is dropped from the wire when it holds 0.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _currencyType = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"currencyType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int currencyType
		{
			get { return _currencyType; }
			set { _currencyType = value; }
		}
		/// <summary>
		/// goldPrice/goldNum, tiliPrice/tiliNum and skillPointPrice/skillPointNum travel as pairs
		/// under consecutive tags 3 to 8. energyPrice at tag 9 has no matching quantity field.
		/// </summary>
		private int _goldPrice = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"goldPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int goldPrice
		{
			get { return _goldPrice; }
			set { _goldPrice = value; }
		}
		private int _goldNum = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"goldNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int goldNum
		{
			get { return _goldNum; }
			set { _goldNum = value; }
		}
		private int _tiliPrice = default(int);
		[ProtoMember(5, IsRequired = false, Name=@"tiliPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int tiliPrice
		{
			get { return _tiliPrice; }
			set { _tiliPrice = value; }
		}
		private int _tiliNum = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"tiliNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int tiliNum
		{
			get { return _tiliNum; }
			set { _tiliNum = value; }
		}
		private int _skillPointPrice = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"skillPointPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int skillPointPrice
		{
			get { return _skillPointPrice; }
			set { _skillPointPrice = value; }
		}
		private int _skillPointNum = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"skillPointNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int skillPointNum
		{
			get { return _skillPointNum; }
			set { _skillPointNum = value; }
		}
		private int _energyPrice = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"energyPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int energyPrice
		{
			get { return _energyPrice; }
			set { _energyPrice = value; }
		}
		/// <summary>
		/// buyMorionNumber (tag 10) comes before morionBuyPrice (tag 11), reversing the
		/// price-then-quantity order of the earlier pairs.
		/// </summary>
		private int _buyMorionNumber = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"buyMorionNumber", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int buyMorionNumber
		{
			get { return _buyMorionNumber; }
			set { _buyMorionNumber = value; }
		}
		private int _morionBuyPrice = default(int);
		[ProtoMember(11, IsRequired = false, Name=@"morionBuyPrice", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int morionBuyPrice
		{
			get { return _morionBuyPrice; }
			set { _morionBuyPrice = value; }
		}
			
		/// <summary>
		/// Tags 189 to 191 lie far past the others, and any tag above 15 needs a two-byte key. For
		/// example, tag 189 with varint wire type gives key 189*8+0 = 1512, written as bytes 0xE8
		/// 0x0B.
		/// </summary>
		private long _added_time_long = default(long);
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// Zero is never written, so an entry read without this field has del_flag 0.
		/// </summary>
		private int _del_flag = default(int);
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// List wrapper for price entries, laid out like the player record wrapper: timestamps under
	/// tags 1 and 8 around a repeated tag 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TvipCurrencybuyprice4ProtoArray")]
	public class TvipCurrencybuyprice4ProtoArray : IExtensible
	{
		public TvipCurrencybuyprice4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// Appends on read in the same way as the player list: each decoded entry is added to this
		/// existing list, which callers change only in place.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TvipCurrencybuyprice4Proto> _tvipCurrencybuypriceItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TvipCurrencybuyprice4Proto>();
		[ProtoMember(2, Name=@"tvipCurrencybuypriceItems", DataFormat = DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TvipCurrencybuyprice4Proto> tvipCurrencybuypriceItems
		{
			get { return _tvipCurrencybuypriceItems; }
		}
			
		private long _lastUpdatedTime = default(long);
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Page wrapper for price entries, mirroring the player page: an optional list under tag 1 and
	/// required counters under tags 2 to 4.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TvipCurrencybuyprice4ProtoDataPage")]
	public class TvipCurrencybuyprice4ProtoDataPage : IExtensible
	{
		public TvipCurrencybuyprice4ProtoDataPage() {}
		
		/// <summary>
		/// Null until set or read, and left out of the wire while null, so a decoded page may carry
		/// counters but no list.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TvipCurrencybuyprice4ProtoArray _tvipCurrencybuypriceArray = null;
		[ProtoMember(1, IsRequired = false, Name=@"tvipCurrencybuypriceArray", DataFormat = DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TvipCurrencybuyprice4ProtoArray tvipCurrencybuypriceArray
		{
			get { return _tvipCurrencybuypriceArray; }
			set { _tvipCurrencybuypriceArray = value; }
		}
		/// <summary>
		/// Required like the player page counters, so totalCount, pageSize and pageNo are always
		/// written, even as 0.
		/// </summary>
		private int _totalCount;
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
