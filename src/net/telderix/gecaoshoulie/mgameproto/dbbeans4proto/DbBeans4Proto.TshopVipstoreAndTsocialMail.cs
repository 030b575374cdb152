/*
 * Defines message classes for VIP-shop entries and player mail in three layers: a single record,
 * an array wrapper that holds a list of records plus two timestamps, and a data page that holds
 * one array wrapper plus required paging counts. The classes only store values. None of them
 * computes or checks anything, so any agreement between counts, list lengths and pages is up to
 * the code that fills them. protobuf-net reads the ProtoMember attributes to get each field number
 * and its varint encoding. Every class keeps an extension object so protobuf-net can hold on to
 * fields it does not recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One VIP-shop record. Each property passes straight through to its field with no range check,
    /// so zero, negative or null values are stored exactly as given.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopVipstore4Proto")]
    public class TshopVipstore4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An empty parameterless constructor, so an instance can be created before its fields are
        /// set; only the field initializers below run here.
        /// </summary>
        public TshopVipstore4Proto() {}
        
        private int _position;
        private int _shopId;
        /// <summary>
        /// Starts as string.Empty to match the DefaultValue("") on shopName, so a new record
        /// already holds its declared default. The setter does not check its value and stores null
        /// if given null.
        /// </summary>
        private string _shopName = string.Empty;
        private int _shopLevel;
        private int _vipLevel;
        private int _item;
        private int _num;
        private int _money;
        private int _price;
        private int _maxNum;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing set, which then
        /// creates it and stores it here.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shopName
        {
            get { return _shopName; }
            set { _shopName = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shopLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shopLevel
        {
            get { return _shopLevel; }
            set { _shopLevel = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item
        {
            get { return _item; }
            set { _item = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        
        /// <summary>
        /// Explicit IExtensible implementation, so it can only be reached through the interface.
        /// The field is passed by ref so Extensible.GetExtensionObject can store a newly created
        /// object back into it when createIfMissing is true. When createIfMissing is false and
        /// nothing exists yet, it returns null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
    /// <summary>
    /// Wraps a list of shop records together with two separate long timestamps. Adding or removing
    /// items changes neither timestamp.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopVipstore4ProtoArray")]
    public class TshopVipstore4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TshopVipstore4ProtoArray() {}
        
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and created along with the object, so tshopVipstoreItems is never null and
        /// starts out empty. There is no setter, so callers add to or clear this same instance
        /// instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TshopVipstore4Proto> _tshopVipstoreItems = new global::System.Collections.Generic.List<TshopVipstore4Proto>();
        private long _lastUpdatedTime;
        private ProtoBuf.IExtension extensionObject;
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, Name=@"tshopVipstoreItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TshopVipstore4Proto> tshopVipstoreItems
        {
            get { return _tshopVipstoreItems; }
        }
        	
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// Same lazy pattern as in TshopVipstore4Proto, but with its own extensionObject. Unknown
        /// fields on this wrapper are therefore kept apart from those on its items.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
    /// <summary>
    /// One page of shop results: the array wrapper plus three paging counts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopVipstore4ProtoDataPage")]
    public class TshopVipstore4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TshopVipstore4ProtoDataPage() {}
        
        /// <summary>
        /// Has no initializer, so tshopVipstoreArray is null on a new page until it is assigned.
        /// Code that reads the items must check it first.
        /// </summary>
        private TshopVipstore4ProtoArray _tshopVipstoreArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tshopVipstoreArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TshopVipstore4ProtoArray tshopVipstoreArray
        {
            get { return _tshopVipstoreArray; }
            set { _tshopVipstoreArray = value; }
        }
        
        /// <summary>
        /// IsRequired is true and there is no DefaultValue, so totalCount, pageSize and pageNo are
        /// written every time, even when they are 0. Nothing links them: for example, with
        /// totalCount 45 and pageSize 20, the page count of 3 (45/20 rounded up) has to be worked
        /// out by the caller.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        
        /// <summary>
        /// Nothing here fixes whether numbering starts at 0 or 1, and no check compares pageNo with
        /// totalCount and pageSize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
    /// <summary>
    /// One mail message with its text, attachment and currency lists, receiver, read status,
    /// deadline and flags. Every value is stored as given, without checks.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMail4Proto")]
    public class TsocialMail4Proto : global::ProtoBuf.IExtensible
    {
        public TsocialMail4Proto() {}
        
        private int _emailId;
        /// <summary>
        /// All three strings start as string.Empty to match their DefaultValue(""), so an unfilled
        /// mail has an empty title, sender and body rather than null ones.
        /// </summary>
        private string _emailTitle = string.Empty;
        private string _addresser = string.Empty;
        private string _emailText = string.Empty;
        private int _attachmentSource;
        /// <summary>
        /// All four lists are readonly and never null. Nothing in the class keeps
        /// emailAttachmentContent and emailAttachmentCounts the same length, or
        /// emailCurrencyContents and emailCurrencyAmounts. Code that pairs them by index must check
        /// the lengths first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _emailAttachmentContent = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _emailAttachmentCounts = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _emailCurrencyContents = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Amounts are long while the other three lists hold int, so an amount above int.MaxValue
        /// (2147483647) fits here without overflow.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _emailCurrencyAmounts = new global::System.Collections.Generic.List<long>();
        private int _emailReceiverId;
        private int _emailReceiverZone;
        private int _emailReadStatus;
        /// <summary>
        /// An int, unlike the long time fields 189 and 190. Storing a long value here needs an
        /// explicit cast, which drops any bits above int range.
        /// </summary>
        private int _emailDeadline;
        /// <summary>
        /// A separate field from del_flag. Setting one leaves the other unchanged, so code that
        /// tests only one of them can see a different state.
        /// </summary>
        private int _emailDelFlag;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int emailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"emailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string emailTitle
        {
            get { return _emailTitle; }
            set { _emailTitle = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addresser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string addresser
        {
            get { return _addresser; }
            set { _addresser = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"emailText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string emailText
        {
            get { return _emailText; }
            set { _emailText = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attachmentSource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attachmentSource
        {
            get { return _attachmentSource; }
            set { _attachmentSource = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, Name=@"emailAttachmentContent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> emailAttachmentContent
        {
            get { return _emailAttachmentContent; }
        }
        
        [global::ProtoBuf.ProtoMember(7, Name=@"emailAttachmentCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> emailAttachmentCounts
        {
            get { return _emailAttachmentCounts; }
        }
        
        [global::ProtoBuf.ProtoMember(8, Name=@"emailCurrencyContents", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> emailCurrencyContents
        {
            get { return _emailCurrencyContents; }
        }
        
        [global::ProtoBuf.ProtoMember(9, Name=@"emailCurrencyAmounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> emailCurrencyAmounts
        {
            get { return _emailCurrencyAmounts; }
        }
        
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"emailReceiverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int emailReceiverId
        {
            get { return _emailReceiverId; }
            set { _emailReceiverId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"emailReceiverZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int emailReceiverZone
        {
            get { return _emailReceiverZone; }
            set { _emailReceiverZone = value; }
        }
        
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"emailReadStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int emailReadStatus
        {
            get { return _emailReadStatus; }
            set { _emailReadStatus = value; }
        }
        
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"emailDeadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int emailDeadline
        {
            get { return _emailDeadline; }
            set { _emailDeadline = value; }
        }
        
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"emailDelFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int emailDelFlag
        {
            get { return _emailDelFlag; }
            set { _emailDelFlag = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
    /// <summary>
    /// The mail version of TshopVipstore4ProtoArray, with the same field 1 and field 8 timestamps,
    /// both kept independent of the list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMail4ProtoArray")]
    public class TsocialMail4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TsocialMail4ProtoArray() {}
        
        private long _lastUpdateTime;
        /// <summary>
        /// Never null and starts empty. Fill it in place, because the property has no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TsocialMail4Proto> _tsocialMailItems = new global::System.Collections.Generic.List<TsocialMail4Proto>();
        private long _lastUpdatedTime;
        private ProtoBuf.IExtension extensionObject;
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, Name=@"tsocialMailItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TsocialMail4Proto> tsocialMailItems
        {
            get { return _tsocialMailItems; }
        }
        	
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// Keeps unknown fields for this wrapper only; each mail item keeps its own in
        /// TsocialMail4Proto.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
    /// <summary>
    /// One page of mail results, built the same way as TshopVipstore4ProtoDataPage.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TsocialMail4ProtoDataPage")]
    public class TsocialMail4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TsocialMail4ProtoDataPage() {}
        
        /// <summary>
        /// Null on a new page until assigned, so readers must check it before reaching
        /// tsocialMailItems.
        /// </summary>
        private TsocialMail4ProtoArray _tsocialMailArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tsocialMailArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TsocialMail4ProtoArray tsocialMailArray
        {
            get { return _tsocialMailArray; }
            set { _tsocialMailArray = value; }
        }
        
        /// <summary>
        /// Like the shop page, these three counts are required, so they are written even when 0.
        /// None of them is checked against the size of the item list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
    }
    
}
