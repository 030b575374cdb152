/*
 * Defines protobuf-net message types for a second kind of row, again in three levels: the row, a
 * wrapper holding a list of rows with two timestamps, and a page holding one wrapper plus required
 * paging counts. The row carries a required intervaId, one numbered group of two int bounds and an
 * int odds value, plus the same tags 189 to 191 as the row in the first file. Unknown tags are
 * kept per instance through IExtensible and written back on re-encoding. No member validates or
 * derives any value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1033
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{ 
    /// <summary>
    /// Plain data row whose ProtoMember tag numbers fix the wire layout. Renaming a property leaves
    /// encoded bytes readable, but changing a tag breaks bytes already encoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipBaptizeintervaodds4Proto")]
    public class TequipBaptizeintervaodds4Proto : global::ProtoBuf.IExtensible
    {
        public TequipBaptizeintervaodds4Proto() {}
        
        private int _intervaId;
        /// <summary>
        /// Required, so intervaId is written even when zero. The optional ints after it are left
        /// out when zero and read back as zero when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"intervaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int intervaId
        {
            get { return _intervaId; }
            set { _intervaId = value; }
        }
        private int _intervalNumMin1;
        /// <summary>
        /// intervalNumMin1 and intervalNumMax1 are stored as given, and nothing keeps min at most
        /// max. A negative value in either costs ten bytes as a TwosComplement varint, against one
        /// byte for 0 to 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"intervalNumMin1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int intervalNumMin1
        {
            get { return _intervalNumMin1; }
            set { _intervalNumMin1 = value; }
        }
        private int _intervalNumMax1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"intervalNumMax1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int intervalNumMax1
        {
            get { return _intervalNumMax1; }
            set { _intervalNumMax1 = value; }
        }
        private int _intervalOdds1;
        /// <summary>
        /// Stored as a raw int with no range check. A value of 0 is indistinguishable on the wire
        /// from an unset field, because zero is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"intervalOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int intervalOdds1
        {
            get { return _intervalOdds1; }
            set { _intervalOdds1 = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// Tags 189, 190 and 191 match the first file's row. Each needs a two-byte key, and all
        /// three are skipped when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Per-instance store for fields whose tags match no member. It is created only when
        /// protobuf-net requests it, and it is written back on encoding, so unknown fields survive
        /// a round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// List wrapper nested under the page as field 1; rows go under tag 2 as length-prefixed nested
    /// messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipBaptizeintervaodds4ProtoArray")]
    public class TequipBaptizeintervaodds4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TequipBaptizeintervaodds4ProtoArray() {}
        
        /// <summary>
        /// Read-only and created here, so it is never null. Decoding appends rows to it, so reusing
        /// an instance as a decode target keeps the rows it already had.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto> _tequipBaptizeintervaoddsItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tequipBaptizeintervaoddsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4Proto> tequipBaptizeintervaoddsItems
        {
            get { return _tequipBaptizeintervaoddsItems; }
        }
  
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are distinct fields despite the
        /// similar names, and each is omitted when zero.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Top-level page of this row type. All four members are required, so each is written even when
    /// zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipBaptizeintervaodds4ProtoDataPage")]
    public class TequipBaptizeintervaodds4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TequipBaptizeintervaodds4ProtoDataPage() {}
        
        /// <summary>
        /// Left null by the constructor, so reaching into tequipBaptizeintervaoddsItems on a
        /// freshly built page throws NullReferenceException until a wrapper is assigned.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4ProtoArray _tequipBaptizeintervaoddsArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipBaptizeintervaoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizeintervaodds4ProtoArray tequipBaptizeintervaoddsArray
        {
            get { return _tequipBaptizeintervaoddsArray; }
            set { _tequipBaptizeintervaoddsArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Stored as given. Nothing here derives totalCount from the rows or checks that pageNo
        /// times pageSize stays within it.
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
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1033
