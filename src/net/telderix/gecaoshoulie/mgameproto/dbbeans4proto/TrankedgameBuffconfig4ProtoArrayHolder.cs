/*
 * Defines protobuf-net message contracts for two kinds of ranked-game record, each in three
 * layers: a single entry, an Array that holds a list of entries plus two long values, and a
 * DataPage that wraps one Array with total count, page size and page number. Data flows outward:
 * entries are added to an Array's list, the Array is set on a DataPage, and protobuf-net writes
 * the whole tree as nested length-prefixed messages. The classes only get and set values. Every
 * type keeps an extension store, so fields it does not declare survive a decode followed by a
 * re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
#region Messages

    /// <summary>
    /// The ProtoContract name is the message name protobuf-net reports for this type, but the wire
    /// format matches fields only by tag number, so the name never appears in the encoded bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameBuffconfig4Proto")]
    public class TrankedgameBuffconfig4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backs id. Since id is marked required, this value is written on every encode, 0
        /// included.
        /// </summary>
        private int _id;
        private int _battleGoodsId = default(int);
        private int _jidacishu = default(int);
        private float _cunxushijian = default(float);
        private int _buffid = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set, and whatever it holds is
        /// written back out on the next encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// IsRequired makes protobuf-net always emit tag 1, even for 0. TwosComplement means a
        /// plain varint, so a value such as 300 takes two payload bytes while any negative id takes
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleGoodsId
        {
            get { return _battleGoodsId; }
            set { _battleGoodsId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jidacishu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jidacishu
        {
            get { return _jidacishu; }
            set { _jidacishu = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cunxushijian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float cunxushijian
        {
            get { return _cunxushijian; }
            set { _cunxushijian = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffid
        {
            get { return _buffid; }
            set { _buffid = value; }
        }

        /// <summary>
        /// Not required and defaulting to 0, so the field is omitted when the value is 0, and a
        /// decoder that finds it absent leaves 0 in place. Tags 189 to 191 need a two-byte key,
        /// since only tags 1 to 15 fit in one.
        /// </summary>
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

        /// <summary>
        /// Same omit-when-zero rule: a record with del_flag 0 carries no bytes for it, while
        /// del_flag 1 adds three bytes, two for the key and one for the value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Explicit IExtensible implementation through which protobuf-net reaches extensionObject.
        /// The library helper creates the store on the first call with createIfMissing true; while
        /// the store is absent, calls with false return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps a list of buff entries with two independent long values at tags 1 and 8. No member of
    /// this class uses tags 3 to 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameBuffconfig4ProtoArray")]
    public class TrankedgameBuffconfig4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        private long _lastUpdatedTime = default(long);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created once and exposed without a setter, so protobuf-net fills it by adding decoded
        /// entries to this same instance. Decoding into an object that already holds items appends
        /// to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TrankedgameBuffconfig4Proto> _trankedgameBuffconfigItems = new global::System.Collections.Generic.List<TrankedgameBuffconfig4Proto>();
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Each element is written as its own length-delimited field 2, in list order. An empty
        /// list writes nothing and decodes back to an empty, non-null list, because the field
        /// initializer runs on construction.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"trankedgameBuffconfigItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TrankedgameBuffconfig4Proto> trankedgameBuffconfigItems
        {
            get { return _trankedgameBuffconfigItems; }
        }
	
        /// <summary>
        /// Stored separately from lastUpdateTime at tag 1. Both are left off the wire while 0, and
        /// the class does not keep the two values in step.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries one page of buff entries plus the paging numbers. The class only stores these
    /// numbers, so how they relate to the list length depends on the code that fills the page.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameBuffconfig4ProtoDataPage")]
    public class TrankedgameBuffconfig4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TrankedgameBuffconfig4ProtoArray _trankedgameBuffconfigArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Optional sub-message. When null it is not written at all, and a decoded page without tag
        /// 1 leaves it null, so readers need to check it before reaching its list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"trankedgameBuffconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrankedgameBuffconfig4ProtoArray trankedgameBuffconfigArray
        {
            get { return _trankedgameBuffconfigArray; }
            set { _trankedgameBuffconfigArray = value; }
        }

        /// <summary>
        /// totalCount, pageSize and pageNo are all required and are written even when 0. For
        /// example, an empty result still sends totalCount 0 alongside its page size and page
        /// number.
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

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Shares the buff entry's id tag and its timestamp and flag tags 189 to 191, so both record
    /// types encode those common fields identically.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameEnergypackage4Proto")]
    public class TrankedgameEnergypackage4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _battleGoodsId = default(int);
        private int _nengliangzhi = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Required like the buff entry's id: always emitted, even when 0, as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleGoodsId
        {
            get { return _battleGoodsId; }
            set { _battleGoodsId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nengliangzhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nengliangzhi
        {
            get { return _nengliangzhi; }
            set { _nengliangzhi = value; }
        }

        /// <summary>
        /// As in the buff entry, a 0 here is left off the wire and restored as 0 on decode.
        /// </summary>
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

        /// <summary>
        /// A value of 0 costs no bytes; any nonzero value is written under the two-byte key for tag
        /// 191.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Counterpart of the buff Array, with the same layout: item list at tag 2 and the two long
    /// values at tags 1 and 8, each omitted while 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameEnergypackage4ProtoArray")]
    public class TrankedgameEnergypackage4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        private long _lastUpdatedTime = default(long);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same readonly list as the buff Array, so decoding again into a reused instance adds
        /// further entries to those already held.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TrankedgameEnergypackage4Proto> _trankedgameEnergypackageItems = new global::System.Collections.Generic.List<TrankedgameEnergypackage4Proto>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"trankedgameEnergypackageItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TrankedgameEnergypackage4Proto> trankedgameEnergypackageItems
        {
            get { return _trankedgameEnergypackageItems; }
        }
	
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Energy counterpart of the buff DataPage, with identical tags 1 to 4 and the same required
    /// paging numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameEnergypackage4ProtoDataPage")]
    public class TrankedgameEnergypackage4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TrankedgameEnergypackage4ProtoArray _trankedgameEnergypackageArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// May be null. It is absent from the wire when null and stays null after a decode that
        /// lacks tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"trankedgameEnergypackageArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrankedgameEnergypackage4ProtoArray trankedgameEnergypackageArray
        {
            get { return _trankedgameEnergypackageArray; }
            set { _trankedgameEnergypackageArray = value; }
        }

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
        
        /// <summary>
        /// Like every type here, this page keeps unknown fields, so additions from a sender with a
        /// wider contract pass through a decode and re-encode intact.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
#endregion
}
