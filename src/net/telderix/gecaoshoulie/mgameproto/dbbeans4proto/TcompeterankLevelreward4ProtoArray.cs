/*
 * Wraps a list of reward rows in one protobuf-net message, with a timestamp field on each side of
 * it. Deserialization fills the list in place, and the scalar fields are written only when they
 * are not zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name = @"TcompeterankLevelreward4ProtoArray")]
    [global::System.Serializable]
    public partial class TcompeterankLevelreward4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
      
        /// <summary>
        /// The list is readonly and the property has no setter, so protobuf-net adds decoded rows
        /// into this same instance. Each row goes out as its own length-prefixed field 2 entry, and
        /// an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TcompeterankLevelreward4Proto> _tcompeterankLevelrewardItems = new global::System.Collections.Generic.List<TcompeterankLevelreward4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tcompeterankLevelrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TcompeterankLevelreward4Proto> tcompeterankLevelrewardItems
        {
            get { return _tcompeterankLevelrewardItems; }
        }

        /// <summary>
        /// Field 8 is separate from field 1. The two longs are stored and encoded independently,
        /// and nothing here keeps them in step.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
