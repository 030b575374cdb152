/*
 * Groups transformation settings into one message with a repeated item field and two optional long
 * timestamps, using the same layout as the mysterious mine array. The item list is created once
 * and filled in place, so it is never null; callers clear it or add to it rather than replace it.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    // Message TmineTransformation4ProtoArray
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TmineTransformation4ProtoArray")]
    public class TmineTransformation4ProtoArray : global::ProtoBuf.IExtensible {
        public TmineTransformation4ProtoArray() {}
  
        private long _lastUpdateTime;
        /// <summary>
        /// Field 1 and field 8 (lastUpdatedTime) are distinct fields, and a value sent under one
        /// never fills the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineTransformation4Proto> _tmineTransformationItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineTransformation4Proto>();
        /// <summary>
        /// Each setting is a length-delimited sub-message under the tag byte 0x12, so three
        /// settings produce three separate field-2 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tmineTransformationItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineTransformation4Proto> tmineTransformationItems {
            get { return _tmineTransformationItems; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// Optional, so a zero timestamp is left out and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Keeps undeclared fields so that a read-then-write pass does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
