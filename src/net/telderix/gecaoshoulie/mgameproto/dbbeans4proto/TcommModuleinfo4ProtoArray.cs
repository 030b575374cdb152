/*
 * Groups module records into one protobuf message. The list is repeated field 2, and two
 * independent timestamp fields sit at tags 1 and 8. Each item is encoded as its own
 * length-delimited sub-message, so an empty list adds no bytes.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommModuleinfo4ProtoArray")]
    public partial class TcommModuleinfo4ProtoArray : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Exposed without a setter, so callers fill it with Add. Deserialization appends into it,
        /// so reusing an instance for a second read accumulates items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommModuleinfo4Proto> _tcommModuleinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommModuleinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tcommModuleinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommModuleinfo4Proto> tcommModuleinfoItems {
            get { return _tcommModuleinfoItems; }
        }

        private long _lastUpdateTime = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Distinct from lastUpdateTime despite the similar name. Renaming either is harmless on
        /// the wire, but changing the number 1 or 8 breaks compatibility with existing payloads.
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
