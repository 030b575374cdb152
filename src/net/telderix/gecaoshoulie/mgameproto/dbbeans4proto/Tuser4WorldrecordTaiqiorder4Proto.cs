/*
 * Defines the wire contract for a purchase-order record and its two containers for protobuf-net. A
 * single order is a flat set of tagged scalar fields. The Array class wraps any number of orders
 * together with two timestamps, and the DataPage class wraps one Array with the paging counts. On
 * read, protobuf-net builds the DataPage, fills its Array, then appends each decoded order to the
 * Array's list. None of the classes validates or derives anything, so every rule about what the
 * values mean lives in the code that fills or reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The peer matches on each property's tag number, not its name, so renumbering a tag breaks
    /// decoding of data written with the old numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTaiqiorder4Proto")]
    public class Tuser4WorldrecordTaiqiorder4Proto : global::ProtoBuf.IExtensible
    {
        public Tuser4WorldrecordTaiqiorder4Proto() {}

        /// <summary>
        /// id is the only required member, so protobuf-net always writes it, even when it is 0. The
        /// optional ints below are dropped from the output while they equal 0.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Each optional member pairs a field initializer with a matching DefaultValue. A value
        /// equal to that default is not written, and a reader that finds the tag absent keeps the
        /// same initializer value, so a 0 and an absent field look the same.
        /// </summary>
        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _userId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// Strings default to "" rather than null for the same round trip. A null assigned here is
        /// not written either, so the receiver reads it back as "".
        /// </summary>
        private string _usdkUserid = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"usdkUserid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string usdkUserid
        {
            get { return _usdkUserid; }
            set { _usdkUserid = value; }
        }
        private string _orderSeq = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"orderSeq", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string orderSeq
        {
            get { return _orderSeq; }
            set { _orderSeq = value; }
        }
        private int _productId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// TwosComplement encodes a negative long as a ten-byte varint, while a small positive
        /// value such as 1000 takes two bytes.
        /// </summary>
        private long _genOrderTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"genOrderTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long genOrderTime
        {
            get { return _genOrderTime; }
            set { _genOrderTime = value; }
        }
        /// <summary>
        /// Tags jump from 8 to 14 and then 17. A reader of this class skips any unknown tag in
        /// those gaps instead of failing, and keeps it in the extension object below.
        /// </summary>
        private string _markMsg = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"markMsg", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string markMsg
        {
            get { return _markMsg; }
            set { _markMsg = value; }
        }
        private int _clientPlatform = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"clientPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int clientPlatform
        {
            get { return _clientPlatform; }
            set { _clientPlatform = value; }
        }
        /// <summary>
        /// Tags 189 to 191 need a two-byte field key. 189 shifted left by three bits gives 1512,
        /// which is more than the 127 a single varint byte holds, whereas tag 14 gives 112 and fits
        /// in one byte.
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
        /// Holds fields whose tags this class does not declare, so they are written back out if the
        /// same instance is serialized again. It is created lazily, on the first request made with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTaiqiorder4ProtoArray")]
    public class Tuser4WorldrecordTaiqiorder4ProtoArray : global::ProtoBuf.IExtensible
    {
        public Tuser4WorldrecordTaiqiorder4ProtoArray() {}
        
        /// <summary>
        /// Two separate timestamps travel at tags 1 and 8. Nothing here keeps them in step, and
        /// either one stays at 0 and is omitted while unset.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so it is never null. protobuf-net appends
        /// decoded orders to it, so deserializing into an instance that already holds items adds to
        /// them rather than replacing them. Each item is written, in list order, as a
        /// length-prefixed sub-message repeated under tag 6.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqiorder4Proto> _tuser4WorldrecordTaiqiorderItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqiorder4Proto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"tuser4WorldrecordTaiqiorderItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqiorder4Proto> tuser4WorldrecordTaiqiorderItems
        {
            get { return _tuser4WorldrecordTaiqiorderItems; }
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordTaiqiorder4ProtoDataPage")]
    public class Tuser4WorldrecordTaiqiorder4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public Tuser4WorldrecordTaiqiorder4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null and is left out of the output while null, so a reader must check it before
        /// reaching the items, even when totalCount is above 0.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqiorder4ProtoArray _tuser4WorldrecordTaiqiorderArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordTaiqiorderArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordTaiqiorder4ProtoArray tuser4WorldrecordTaiqiorderArray
        {
            get { return _tuser4WorldrecordTaiqiorderArray; }
            set { _tuser4WorldrecordTaiqiorderArray = value; }
        }
        /// <summary>
        /// The three paging numbers are required and always written, 0 included. Nothing here
        /// checks them against the list, so a page with a pageSize of 20 may carry any number of
        /// items.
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
