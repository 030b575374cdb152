/*
 * The Chinese text (locale zh) table as protobuf-net carries it: the row list plus lastUpdateTime.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlocaleZh4ProtoArray")]
    public class TlocaleZh4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlocaleZh4ProtoArray() {}

        private long _lastUpdateTime;
        /// <summary>
        /// Tag 1 is a plain varint with a DefaultValue of 0, so a lastUpdateTime of 0 is never
        /// written and reads back as the initial 0, the same as a table that never set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and the property has no setter, so protobuf-net adds each tag 2 row
        /// to this same list and it is never null; an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TlocaleZh4Proto> _tlocaleZhItems = new global::System.Collections.Generic.List<TlocaleZh4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlocaleZhItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlocaleZh4Proto> tlocaleZhItems
        {
            get { return _tlocaleZhItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
