/*
 * Wraps a repeated list of the zone records above, together with two separate long timestamps at
 * tags 1 and 8, as one protocol buffers message. protobuf-net writes each list item under tag 3 as
 * a length-delimited nested message, in list order.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminGamezonehaltcontrol4ProtoArray")]
    public class TwebadminGamezonehaltcontrol4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TwebadminGamezonehaltcontrol4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills it in place. Deserializing
        /// into an instance that already holds items appends to them instead of replacing them, and
        /// callers change the contents with Add or Clear.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminGamezonehaltcontrol4Proto> _twebadminGamezonehaltcontrolItems = new global::System.Collections.Generic.List<TwebadminGamezonehaltcontrol4Proto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"twebadminGamezonehaltcontrolItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminGamezonehaltcontrol4Proto> twebadminGamezonehaltcontrolItems
        {
            get { return _twebadminGamezonehaltcontrolItems; }
        }
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// This is a separate field from lastUpdateTime at tag 1, and the two travel independently.
        /// Either one is left off the wire while it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Keeps unknown tags from incoming data, so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
