/*
 * Bundles background-music records with two timestamps into one protobuf message, in the same
 * shape as the skill sound list. The readonly list is made with the object, so it is never null.
 * protobuf-net appends decoded entries to it rather than replacing it.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicMusic4ProtoArray")]
    public class TmusicMusic4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Merging into an instance that already holds items appends to them. Clear the list first
        /// if the old items must go.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicMusic4Proto> _tmusicMusicItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicMusic4Proto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"tmusicMusicItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicMusic4Proto> tmusicMusicItems
        {
            get { return _tmusicMusicItems; }
        }

        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Tag 8 comes after the list's tag 6, while lastUpdateTime uses tag 1. Both are plain
        /// longs with no link between them.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
