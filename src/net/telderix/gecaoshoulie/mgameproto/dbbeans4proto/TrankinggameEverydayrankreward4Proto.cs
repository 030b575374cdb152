/*
 * Three nested protobuf-net message contracts: a page holds an optional array object, and the
 * array holds a list of reward records plus two timestamps. Serialization walks down from the
 * page, writing each member under its tag number, so the tags, not the property names, decide wire
 * compatibility. Optional members are left off the wire while they equal their declared default.
 * Required members are always written. Each instance keeps its own extension object, so fields
 * with tags it does not know survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.BZip2;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameEverydayrankreward4Proto")]
    public class TrankinggameEverydayrankreward4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates a record through this parameterless constructor and then sets
        /// properties from the stream, so the field initialisers are what a decoded record keeps
        /// for fields that are absent.
        /// </summary>
        public TrankinggameEverydayrankreward4Proto() {}        
        private int _id;     
        private int _rankUp;
        private int _rankDown;
        private string _itemReward = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The id is required, so it is written even when zero; TwosComplement encodes it as a
        /// plain varint, so a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The value is written only when non-zero, and a decoder that finds tag 2 absent leaves it
        /// at 0, so zero and missing look the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankUp
        {
            get { return _rankUp; }
            set { _rankUp = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankDown
        {
            get { return _rankDown; }
            set { _rankDown = value; }
        }

        /// <summary>
        /// The default of "" matches the field initialiser, so an empty reward is skipped on write
        /// and a record decoded without tag 4 reads back as an empty string rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }

        /// <summary>
        /// Tags above 15 need two-byte keys: tag 189 with wire type 0 gives key 1512, encoded as
        /// the varint bytes 0xE8 0x0B.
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
        /// Like the two timestamps, del_flag goes on the wire only when it is non-zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// protobuf-net keeps fields with unrecognised tags in extensionObject, creates it only
        /// when createIfMissing is true, and writes those fields back on serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameEverydayrankreward4ProtoArray")]
    public class TrankinggameEverydayrankreward4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TrankinggameEverydayrankreward4ProtoArray() {}
        private long _lastUpdateTime;
        /// <summary>
        /// The list is readonly and created up front, so it is never null; protobuf-net appends
        /// decoded items to this instance, and callers fill it through the getter rather than
        /// assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TrankinggameEverydayrankreward4Proto> _trankinggameEverydayrankrewardItems = new global::System.Collections.Generic.List<TrankinggameEverydayrankreward4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Each item is written as its own length-delimited sub-message under tag 2, and an empty
        /// list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"trankinggameEverydayrankrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TrankinggameEverydayrankreward4Proto> trankinggameEverydayrankrewardItems
        {
            get { return _trankinggameEverydayrankrewardItems; }
        }

        /// <summary>
        /// Tag 8 is a separate wire field from lastUpdateTime at tag 1, so setting one leaves the
        /// other unchanged.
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
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankinggameEverydayrankreward4ProtoDataPage")]
    public class TrankinggameEverydayrankreward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TrankinggameEverydayrankreward4ProtoDataPage() {}
        
        /// <summary>
        /// The array starts null and is skipped on write while null, so a page decoded without tag
        /// 1 keeps it null and readers must check it before reaching the items.
        /// </summary>
        private TrankinggameEverydayrankreward4ProtoArray _trankinggameEverydayrankrewardArray = null;
        private int _totalCount;     
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;


        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankinggameEverydayrankrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrankinggameEverydayrankreward4ProtoArray trankinggameEverydayrankrewardArray
        {
            get { return _trankinggameEverydayrankrewardArray; }
            set { _trankinggameEverydayrankrewardArray = value; }                
        }

        /// <summary>
        /// The three paging counters are required and always written even when zero; no code here
        /// checks them against the number of items in the array.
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

        /// <summary>
        /// The page keeps its own unknown-field store, separate from the one in the nested array
        /// object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
