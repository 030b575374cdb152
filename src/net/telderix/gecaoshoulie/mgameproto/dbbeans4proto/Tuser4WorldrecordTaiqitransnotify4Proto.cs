/*
 * Defines the wire contract for a payment-notice record, plus the same list and page containers
 * used for orders. The notice shares orderSeq, productId, usdkUserid, zoneId, playerId and userId
 * with the order record, but at different tag numbers, so one record cannot be decoded as the
 * other even where the names line up. Most payment details are carried as strings and the two
 * timestamps as longs, and nothing here parses, checks or links them. protobuf-net fills a
 * DataPage, then its Array, then the Array's item list, driven entirely by the attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Tag numbering restarts from 1 for this record, so a field that shares a name with the order
    /// record has its own tag here. For example, orderSeq is tag 14 in this class and tag 6 in the
    /// order class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTaiqitransnotify4Proto")]
    public class Tuser4WorldrecordTaiqitransnotify4Proto : global::ProtoBuf.IExtensible
    {
        public Tuser4WorldrecordTaiqitransnotify4Proto() {}

        /// <summary>
        /// As in the order record, id alone is required and always written, so an id of 0 still
        /// reaches the reader.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// transId and the other text fields below default to "", and "" is never written, so an
        /// empty value and a missing one arrive the same way.
        /// </summary>
        private string _transId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"transId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string transId
        {
            get { return _transId; }
            set { _transId = value; }
        }
        private string _channelId = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
        /// <summary>
        /// amount travels as text, not as a number. Whatever digits, separators or sign the sender
        /// puts in pass through unchanged, and any conversion happens outside these classes.
        /// </summary>
        private string _amount = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _usdkUserid = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"usdkUserid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string usdkUserid
        {
            get { return _usdkUserid; }
            set { _usdkUserid = value; }
        }
        private string _markMsg = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"markMsg", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string markMsg
        {
            get { return _markMsg; }
            set { _markMsg = value; }
        }
        private string _payType = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"payType", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string payType
        {
            get { return _payType; }
            set { _payType = value; }
        }
        private string _currency = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        /// <summary>
        /// signature and respCode are opaque strings here. No member of this class reads, compares
        /// or checks them.
        /// </summary>
        private string _signature = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        private string _respCode = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"respCode", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string respCode
        {
            get { return _respCode; }
            set { _respCode = value; }
        }
        /// <summary>
        /// The numeric identity fields sit at tags 11 to 13. Each has a one-byte key because the
        /// tag is below 16; for tag 13, three bits left gives 104.
        /// </summary>
        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _userId = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// Nothing in these classes ties this orderSeq to the orderSeq of any order record.
        /// Matching the two is left to the code that reads them.
        /// </summary>
        private string _orderSeq = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"orderSeq", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string orderSeq
        {
            get { return _orderSeq; }
            set { _orderSeq = value; }
        }
        private int _productId = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// Tags 16 and 17 are the first in this record to need a two-byte key, since 16 shifted
        /// left by three gives 128, one past the single-byte limit of 127. Both times are optional
        /// longs that stay at 0 and are omitted until set, so a reader sees 0 for either time not
        /// yet filled in.
        /// </summary>
        private long _paySuccessTime = default(long);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"paySuccessTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long paySuccessTime
        {
            get { return _paySuccessTime; }
            set { _paySuccessTime = value; }
        }
        private long _sendGoodsTime = default(long);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sendGoodsTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long sendGoodsTime
        {
            get { return _sendGoodsTime; }
            set { _sendGoodsTime = value; }
        }
        /// <summary>
        /// The last three fields use the same tags, 189 to 191, and the same types as the order
        /// record.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Tags this class does not declare, sent by a peer whose contract has more fields, are
        /// kept here and written out again on the next serialization of this instance rather than
        /// lost.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTaiqitransnotify4ProtoArray")]
    public class Tuser4WorldrecordTaiqitransnotify4ProtoArray : global::ProtoBuf.IExtensible
    {
        public Tuser4WorldrecordTaiqitransnotify4ProtoArray() {}
        
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are distinct fields despite their
        /// near-identical names. Setting one leaves the other at 0, and a 0 is not written.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Get-only and never null. Decoding appends to it, so a fresh instance, or a cleared list,
        /// is needed to avoid doubled entries when reusing an object.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqitransnotify4Proto> _tuser4WorldrecordTaiqitransnotifyItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqitransnotify4Proto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"tuser4WorldrecordTaiqitransnotifyItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqitransnotify4Proto> tuser4WorldrecordTaiqitransnotifyItems
        {
            get { return _tuser4WorldrecordTaiqitransnotifyItems; }
        }
			
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTaiqitransnotify4ProtoDataPage")]
    public class Tuser4WorldrecordTaiqitransnotify4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public Tuser4WorldrecordTaiqitransnotify4ProtoDataPage() {}
        
        /// <summary>
        /// A page whose array is null is written with only the three counts, since protobuf-net
        /// skips a null sub-message.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqitransnotify4ProtoArray _tuser4WorldrecordTaiqitransnotifyArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordTaiqitransnotifyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqitransnotify4ProtoArray tuser4WorldrecordTaiqitransnotifyArray
        {
            get { return _tuser4WorldrecordTaiqitransnotifyArray; }
            set { _tuser4WorldrecordTaiqitransnotifyArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are plain numbers with no base or range enforced here. A
        /// pageNo of 0 and one of 1 are both accepted, and nothing relates totalCount to the length
        /// of the list.
        /// </summary>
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
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
