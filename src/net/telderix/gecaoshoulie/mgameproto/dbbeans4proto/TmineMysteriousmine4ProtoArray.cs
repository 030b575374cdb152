/*
 * Groups mysterious mine records into one message: a repeated item field plus two optional long
 * timestamps. The item list is read-only and the deserializer fills it in place, so callers add to
 * it or clear it rather than replace it.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    // Message TmineMysteriousmine4ProtoArray
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TmineMysteriousmine4ProtoArray")]
    public class TmineMysteriousmine4ProtoArray : global::ProtoBuf.IExtensible {
        public TmineMysteriousmine4ProtoArray() {}
  
        private long _lastUpdateTime;
        /// <summary>
        /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate wire fields despite
        /// their near-identical names. The number, not the name, decides which property a sender's
        /// value lands in.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMysteriousmine4Proto> _tmineMysteriousmineItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMysteriousmine4Proto>();
        /// <summary>
        /// Each item is written as a length-delimited sub-message under the tag byte 0x12
        /// ((2&lt;&lt;3)|2), with one tag per item; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tmineMysteriousmineItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMysteriousmine4Proto> tmineMysteriousmineItems {
            get { return _tmineMysteriousmineItems; }
        }
  
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Holds undeclared fields read from the wire so that they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
