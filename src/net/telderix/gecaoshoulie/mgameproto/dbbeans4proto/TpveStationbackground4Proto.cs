/*
 * Declares the protobuf-net contracts for page backgrounds. TpveStationbackground4Proto ties a
 * background picture string to a pageId, and TpveStationbackground4ProtoArray carries a batch of
 * them with timestamps. The layout mirrors the station contracts: defaults are skipped on write,
 * the item list is appended to on read, and unknown fields are kept in an extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One background entry. The field numbers in use are 2, 4 and 189 to 191, and stored data
    /// depends on exactly these numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TpveStationbackground4Proto")]
    [global::System.Serializable]
    public class TpveStationbackground4Proto : global::ProtoBuf.IExtensible
    {
        public TpveStationbackground4Proto() {}

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so an empty picture value is not
        /// serialized and reads back as "" rather than null.
        /// </summary>
        private string _backgroundPic = "";

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"backgroundPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string backgroundPic
        {
            get { return _backgroundPic; }
            set { _backgroundPic = value; }
        }
        
        private int _pageId = default(int);
        /// <summary>
        /// ZigZag-encoded like the station pageId. Matching a background to its stations by this
        /// value is left to the caller.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pageId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pageId
        {
            get { return _pageId; }
            set { _pageId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _added_time_long = default(long);
                 
        /// <summary>
        /// TwosComplement varint: a negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
                 
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private int _del_flag = default(int);

        /// <summary>
        /// Keeps unrecognized fields so that they survive re-serialization, created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"TpveStationbackground4ProtoArray")]
    [global::System.Serializable]
    public class TpveStationbackground4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TpveStationbackground4ProtoArray() {}
        

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdateTime = default(long);
        

        /// <summary>
        /// Never null: deserialized backgrounds are appended in stream order to this preallocated
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tpveStationbackgroundItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpveStationbackground4Proto> tpveStationbackgroundItems
        {
            get { return _tpveStationbackgroundItems; }
        }
        private readonly global::System.Collections.Generic.List<TpveStationbackground4Proto> _tpveStationbackgroundItems = new global::System.Collections.Generic.List<TpveStationbackground4Proto>();
        
        /// <summary>
        /// Wire field 8, separate from lastUpdateTime at field 1. Each is read and written on its
        /// own, and nothing keeps them equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private long _lastUpdatedTime = default(long);
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
