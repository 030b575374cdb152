/*
 * Wraps a list of skill sound-effect records with two timestamps so they travel as one protobuf
 * message. The list is created with the object and has no setter. protobuf-net therefore adds
 * decoded items to it, and callers fill it through Add. It is never null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicAssistantvolume4ProtoArray")]
    public class TmusicAssistantvolume4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated tag 6 is written as one nested message per item. An empty list writes nothing
        /// and reads back empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicAssistantvolume4Proto> _tmusicAssistantvolumeItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicAssistantvolume4Proto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"tmusicAssistantvolumeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicAssistantvolume4Proto> tmusicAssistantvolumeItems
        {
            get { return _tmusicAssistantvolumeItems; }
        }

        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields. Setting one
        /// never changes the other, and each is omitted when 0.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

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
