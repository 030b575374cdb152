/*
 * The item table of the popular promotion (爆款特卖) item boxes as protobuf-net carries it: the row
 * list plus lastUpdateTime.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// protobuf-net reads and writes this class by the tag numbers in the attributes, not by member
    /// names. Renaming a member leaves the wire format as it is, but renumbering a tag stops older
    /// data from reading into it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpopularpromotionItemodds4ProtoArray")]
    public class TpopularpromotionItemodds4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TpopularpromotionItemodds4ProtoArray() {}

        private long _lastUpdateTime;
        /// <summary>
        /// A lastUpdateTime of 0 equals the DefaultValue and is not written, so a reader gets 0
        /// both when 0 was sent and when the tag was absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// There is no setter, so on deserialization protobuf-net adds rows to this same list in
        /// wire order; an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TpopularpromotionItemodds4Proto> _tpopularpromotionItemoddsItems = new global::System.Collections.Generic.List<TpopularpromotionItemodds4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tpopularpromotionItemoddsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpopularpromotionItemodds4Proto> tpopularpromotionItemoddsItems
        {
            get { return _tpopularpromotionItemoddsItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
