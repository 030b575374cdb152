/*
 * Protobuf-net message contracts for one resonance-level record, for a list of such records with
 * update times, and for a page that wraps that list. A page owns one array, and the array owns its
 * item list, so reading or writing a page walks page, then array, then each item. Members are
 * matched by tag number, not by name. No logic runs beyond plain property access, so all wire
 * behaviour comes from the attributes. Each class keeps an extension slot so that fields this
 * schema does not declare survive a read-and-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One resonance-level record. Tag numbers must stay in step with the peer's schema: renaming a
    /// property changes nothing on the wire, but changing a tag makes old data land in the wrong
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipResonancelevel4Proto")]
    public class TequipResonancelevel4Proto : global::ProtoBuf.IExtensible
    {
        public TequipResonancelevel4Proto() {}
        
        private int _resonanceLevel;
        /// <summary>
        /// Required, so it is written even when it is 0. TwosComplement encodes it as a plain
        /// varint, which means a negative level costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resonanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resonanceLevel
        {
            get { return _resonanceLevel; }
            set { _resonanceLevel = value; }
        }
        private int _conditionType = default(int);
        /// <summary>
        /// Optional with a default of 0. Protobuf-net skips writing a 0, and an absent field keeps
        /// the initializer's 0, so "missing" and "zero" cannot be told apart.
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
        /// Tags 189 to 191 are above 15, so each field key takes two bytes. For example, the key
        /// for 189 is 189 × 8 = 1512, which fits in two varint bytes.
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
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject only when createIfMissing is true. It
        /// holds fields this contract does not declare, so they are written back out on
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A list of resonance-level records plus two distinct timestamp fields, tag 1 and tag 8. Each
    /// timestamp is left off the wire when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipResonancelevel4ProtoArray")]
    public class TequipResonancelevel4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TequipResonancelevel4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and the property has no setter, so protobuf-net adds decoded items
        /// into this same list. Deserializing into an existing instance therefore appends rather
        /// than replaces. Each item is written as its own length-prefixed tag-2 entry, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancelevel4Proto> _tequipResonancelevelItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancelevel4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tequipResonancelevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancelevel4Proto> tequipResonancelevelItems
        {
            get { return _tequipResonancelevelItems; }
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
    /// A paged result that wraps one array together with its paging counters. Every member is
    /// marked required, so it is written even when it is zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipResonancelevel4ProtoDataPage")]
    public class TequipResonancelevel4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TequipResonancelevel4ProtoDataPage() {}
        
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancelevel4ProtoArray _tequipResonancelevelArray;
        /// <summary>
        /// Protobuf-net fills this while reading when tag 1 is present. A page built with the
        /// constructor leaves it null until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipResonancelevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancelevel4ProtoArray tequipResonancelevelArray
        {
            get { return _tequipResonancelevelArray; }
            set { _tequipResonancelevelArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// None of the three counters is checked against the others or against the number of items.
        /// For example, pageNo 3 with pageSize 20 and totalCount 5 is stored as given.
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
        /// Same on-demand unknown-field store as on the record, kept separately for each page
        /// instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
