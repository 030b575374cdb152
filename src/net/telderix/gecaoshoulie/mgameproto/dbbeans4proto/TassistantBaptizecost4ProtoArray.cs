/*
 * The assistant aptitude reroll (baptize) cost table as protobuf-net carries it: the row list plus
 * lastUpdateTime.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Wraps the whole cost table for protobuf-net: an optional long on tag 1 and the rows as
    /// repeated TassistantBaptizecost4Proto messages on tag 2. Undeclared fields are kept through
    /// IExtensible.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantBaptizecost4ProtoArray")]
    public class TassistantBaptizecost4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TassistantBaptizecost4ProtoArray() {}

        private long _lastUpdateTime;
        /// <summary>
        /// Zero is the default, so an unset time and an explicit zero both leave tag 1 off the wire
        /// and read back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly with no setter, so the list is never null. Reading adds rows to this same list,
        /// and callers fill or clear it in place. An empty list writes nothing for tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TassistantBaptizecost4Proto> _tassistantBaptizecostItems = new global::System.Collections.Generic.List<TassistantBaptizecost4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tassistantBaptizecostItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TassistantBaptizecost4Proto> tassistantBaptizecostItems
        {
            get { return _tassistantBaptizecostItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
