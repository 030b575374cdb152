/*
 * Protobuf-net contracts for a resonance star-level record, an update-tracked list of those
 * records, and a page holding that list with its counters. Serializing a page writes its array as
 * a nested message, and the array writes each star-level item in turn. The star-level record
 * mirrors the resonance-level one tag for tag, so both decode the same way apart from the name of
 * the first field. Every class carries its own extension slot for undeclared fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One star-level record. Field 1 is the only required member; the condition type, the two
    /// times and the deletion flag are all optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipResonancestarlevel4Proto")]
    public class TequipResonancestarlevel4Proto : global::ProtoBuf.IExtensible
    {
        public TequipResonancestarlevel4Proto() {}
        
        private int _resonanceStarLevel;
        /// <summary>
        /// Always written, even as 0, because IsRequired is true. It is a varint, so values 0 to
        /// 127 take one byte after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resonanceStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resonanceStarLevel
        {
            get { return _resonanceStarLevel; }
            set { _resonanceStarLevel = value; }
        }
        private int _conditionType = default(int);
        /// <summary>
        /// Tag 13 still fits a one-byte key (13 × 8 = 104). The DefaultValue of 0 makes the
        /// serializer omit a zero here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType
        {
            get { return _conditionType; }
            set { _conditionType = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// The two times and del_flag are omitted when 0, so a fresh record with nothing set writes
        /// only tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the lazily created extension store. With createIfMissing false and nothing
        /// stored yet, no store is allocated.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A list of star-level records with two separately tagged times, 1 and 8. Neither is sent when
    /// it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipResonancestarlevel4ProtoArray")]
    public class TequipResonancestarlevel4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TequipResonancestarlevel4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is never replaced, only filled. Decoding adds to whatever it already holds, so
        /// reusing an instance for a second read keeps the earlier items. Callers change the
        /// contents through the returned list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancestarlevel4Proto> _tequipResonancestarlevelItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancestarlevel4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tequipResonancestarlevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancestarlevel4Proto> tequipResonancestarlevelItems
        {
            get { return _tequipResonancestarlevelItems; }
        }
  
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A page of star-level records. All four members are required, so the counters go out even
    /// when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipResonancestarlevel4ProtoDataPage")]
    public class TequipResonancestarlevel4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TequipResonancestarlevel4ProtoDataPage() {}
        
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancestarlevel4ProtoArray _tequipResonancestarlevelArray;
        /// <summary>
        /// This value is the nested array message. It stays null on a new page until it is set or
        /// read from tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipResonancestarlevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancestarlevel4ProtoArray tequipResonancestarlevelArray
        {
            get { return _tequipResonancestarlevelArray; }
            set { _tequipResonancestarlevelArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// The counters are plain integers with no range checks here. A negative value is still
        /// written, as a ten-byte varint.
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
        /// <summary>
        /// A per-page store for undeclared fields, created only on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
