/*
 * Holds the repeated scene-buff records together with two long timestamps on separate tags, 1 and
 * 8, which the serializer treats as unrelated fields. The paging message embeds this type as its
 * payload.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseScenebuff4ProtoArray")]
    public class TguardbaseScenebuff4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is created up front and has no setter, so the deserializer appends each
        /// incoming tag-2 item to this same instance. A fresh object serializes as no items. Each
        /// item is written as its own length-delimited tag-2 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TguardbaseScenebuff4Proto> _tguardbaseScenebuffItems = new global::System.Collections.Generic.List<TguardbaseScenebuff4Proto>();
        
        [global::ProtoBuf.ProtoMember(2, Name=@"tguardbaseScenebuffItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TguardbaseScenebuff4Proto> tguardbaseScenebuffItems
        {
            get { return _tguardbaseScenebuffItems; }
        }

        private long _lastUpdatedTime;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// Keeps any tags that this contract does not declare, so they are written back out
        /// unchanged when the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
