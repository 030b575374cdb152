/*
 * Wraps a list of attribute records and two timestamp fields in one protobuf message. The list is
 * repeated field 2, with each item written as its own length-delimited sub-message, and an empty
 * list writes nothing at all.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommMechaattribute4ProtoArray")]
    public partial class TcommMechaattribute4ProtoArray : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Read-only with no setter, so protobuf-net adds decoded items into this same instance.
        /// Merging a second payload into an existing object appends to the list rather than
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMechaattribute4Proto> _tcommMechaattributeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMechaattribute4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tcommMechaattributeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMechaattribute4Proto> tcommMechaattributeItems {
            get { return _tcommMechaattributeItems; }
        }

        private long _lastUpdateTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Tag 8 is a separate field from lastUpdateTime at tag 1. Each is read and written on its
        /// own, and a zero in either is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
          get { return _lastUpdatedTime; }
          set { _lastUpdatedTime = value; }
        }

        private long _lastUpdatedTime = default(long);

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
