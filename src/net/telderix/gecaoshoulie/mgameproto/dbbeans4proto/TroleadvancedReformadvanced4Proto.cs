/*
 * Defines one record and the same list and page wrappers used for the other record type, all as
 * protobuf-net contracts. A record carries an id and ordering fields, levels, and attribute
 * bonuses held as three independent int lists. It also carries a cost as a currency and an amount,
 * reset refunds as two more int lists, and bookkeeping fields for creation time, last update and
 * deletion. Records travel inside TroleadvancedReformadvanced4ProtoArray, which may itself sit in
 * a DataPage carrying paging counts. Member numbers are the wire contract: renaming a property is
 * harmless, but renumbering one breaks existing data.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::ProtoBuf.ProtoContract(Name = @"TroleadvancedReformadvanced4Proto")]
    [global::System.Serializable]
    public class TroleadvancedReformadvanced4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is the only required member of the record, so it is always written and an id of 0
        /// is still sent. Every other scalar is omitted when it equals its default.
        /// </summary>
        private int _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional ints pair IsRequired = false with a DefaultValue of 0, which lets protobuf-net
        /// skip them on write when they hold 0. A reader that finds the field missing keeps the
        /// initializer's 0, so a sent 0 and an absent field cannot be told apart.
        /// </summary>
        private int _orderId = default(int);

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        /// <summary>
        /// This starts as an empty string rather than null. Because the DefaultValue is also the
        /// empty string, it is not written when empty, and a deserialized record then has an empty
        /// orderName, not null.
        /// </summary>
        private string _orderName = string.Empty;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"orderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string orderName
        {
            get { return _orderName; }
            set { _orderName = value; }
        }

        private int _orderLevel = default(int);

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"orderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int orderLevel
        {
            get { return _orderLevel; }
            set { _orderLevel = value; }
        }

        private int _realityLevel = default(int);

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"realityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int realityLevel
        {
            get { return _realityLevel; }
            set { _realityLevel = value; }
        }

        private int _reformFrequency = default(int);

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"reformFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reformFrequency
        {
            get { return _reformFrequency; }
            set { _reformFrequency = value; }
        }
        /// <summary>
        /// The three bonus lists have no setter and are created once, so they are never null. Each
        /// is written as its own repeated field, and nothing here keeps their lengths equal, so any
        /// pairing of entries by index relies on whoever fills them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attributeId = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Repeated ints without IsPacked are written with one tag per element, so a list of three
        /// values costs three tag-value pairs on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"attributeId")]
        public List<int> attributeId
        {
            get { return _attributeId; }
        }

        private readonly global::System.Collections.Generic.List<int> _additiveValue = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(11, Name = @"additiveValue")]
        public List<int> additiveValue
        {
            get { return _additiveValue; }
        }

        private readonly global::System.Collections.Generic.List<int> _additivePercentage = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(12, Name = @"additivePercentage")]
        public List<int> additivePercentage
        {
            get { return _additivePercentage; }
        }

        /// <summary>
        /// The cost is split into two optional ints that default to 0, so a record with no cost
        /// sends neither field.
        /// </summary>
        private int _consumeCurrency = default(int);

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"consumeCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeCurrency
        {
            get { return _consumeCurrency; }
            set { _consumeCurrency = value; }
        }

        private int _consumeNumber = default(int);

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"consumeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeNumber
        {
            get { return _consumeNumber; }
            set { _consumeNumber = value; }
        }
        /// <summary>
        /// Like the bonus lists, the two reset lists are independent repeated fields with no length
        /// check between them. When deserializing into an existing record, received values are
        /// appended to whatever these lists already hold.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _resetReturnType = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(20, Name = @"resetReturnType")]
        public List<int> resetReturnType
        {
            get { return _resetReturnType; }
        }

        private readonly global::System.Collections.Generic.List<int> _resetReturn = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(21, Name = @"resetReturn")]
        public List<int> resetReturn
        {
            get { return _resetReturn; }
        }

        /// <summary>
        /// The bookkeeping fields sit at tags 189 to 191, well above the data tags, so new data
        /// members can be numbered below them without clashing.
        /// </summary>
        private long _added_time_long = default(long);

        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// This is an int, not a bool, and with its default of 0 it is omitted from the wire
        /// whenever it is 0.
        /// </summary>
        private int _del_flag = default(int);

        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields this class does not declare. It is created lazily, only when
        /// GetExtensionObject is called with createIfMissing set to true, so unknown data read from
        /// the wire is written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"TroleadvancedReformadvanced4ProtoArray")]
    [global::System.Serializable]
    public class TroleadvancedReformadvanced4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Follows the same pattern as the other array wrapper: the items sit at tag 7, and the
        /// list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TroleadvancedReformadvanced4Proto> _troleadvancedReformadvancedItems = new global::System.Collections.Generic.List<TroleadvancedReformadvanced4Proto>();

        [global::ProtoBuf.ProtoMember(7, Name = @"troleadvancedReformadvancedItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TroleadvancedReformadvanced4Proto> troleadvancedReformadvancedItems
        {
            get { return _troleadvancedReformadvancedItems; }
        }

        /// <summary>
        /// Tags 1 and 8 are two distinct timestamp fields, and reading one never fills the other.
        /// </summary>
        private long _lastUpdatedTime = default(long);

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    [global::ProtoBuf.ProtoContract(Name = @"TroleadvancedReformadvanced4ProtoDataPage")]
    [global::System.Serializable]
    public class TroleadvancedReformadvanced4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is null until set and is not written while null, so a page can still carry its
        /// counts with no array.
        /// </summary>
        private TroleadvancedReformadvanced4ProtoArray _troleadvancedReformadvancedArray = default(TroleadvancedReformadvanced4ProtoArray);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"troleadvancedReformadvancedArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TroleadvancedReformadvanced4ProtoArray troleadvancedReformadvancedArray
        {
            get { return _troleadvancedReformadvancedArray; }
            set { _troleadvancedReformadvancedArray = value; }
        }

        /// <summary>
        /// Marked required, so the three paging counts are always written, zero included, even when
        /// the array is absent.
        /// </summary>
        private int _totalCount;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
