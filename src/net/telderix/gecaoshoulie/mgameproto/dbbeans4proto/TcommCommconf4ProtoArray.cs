/*
 * Defines the protobuf-net message that carries a batch of TcommCommconf4Proto rows as repeated
 * field 2, together with two optional long fields numbered 1 and 8. TcommCommconf4ProtoDataPage
 * nests it as its required field 1.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommCommconf4ProtoArray")]
    public class TcommCommconf4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TcommCommconf4ProtoArray() {}
        
        /// <summary>
        /// Optional and omitted while 0. This field is unrelated to lastUpdatedTime in field 8.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so the deserializer appends decoded rows to
        /// this same instance. Each row is written as its own length-prefixed entry under field 2,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4Proto> _tcommCommconfItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tcommCommconfItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4Proto> tcommCommconfItems
        {
            get { return _tcommCommconfItems; }
        }
  
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Field 8 is separate from field 1 on the wire, and setting one leaves the other
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Keeps unknown fields so they survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
