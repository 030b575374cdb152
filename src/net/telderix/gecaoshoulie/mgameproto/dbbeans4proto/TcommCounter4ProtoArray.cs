/*
 * Defines the protobuf-net message that carries a batch of TcommCounter4Proto rows as repeated
 * field 2, alongside two optional long fields numbered 1 and 8. TcommCounter4ProtoDataPage nests
 * it as its required field 1.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommCounter4ProtoArray")]
    public class TcommCounter4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TcommCounter4ProtoArray() {}
        
        /// <summary>
        /// Optional and omitted while 0. This field is independent of lastUpdatedTime in field 8.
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
        /// The list exists from construction and has no setter, so decoded rows are appended to
        /// this instance. Each row becomes its own length-prefixed entry under field 2, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCounter4Proto> _tcommCounterItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCounter4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tcommCounterItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCounter4Proto> tcommCounterItems
        {
            get { return _tcommCounterItems; }
        }
  
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Field 8 is stored separately from field 1, and setting one leaves the other unchanged.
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
