/*
 * Wraps a list of component definition records in one protobuf-net message, together with two long
 * timestamps. The list is a repeated field at tag 7, and each entry is encoded as a nested
 * TuiComponentdefineinfo4Proto message in list order.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiComponentdefineinfo4ProtoArray")]
    public class TuiComponentdefineinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TuiComponentdefineinfo4ProtoArray() {}
        
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it by adding items.
        /// Merging data into an instance that already holds items appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TuiComponentdefineinfo4Proto> _tuiComponentdefineinfoItems = new global::System.Collections.Generic.List<TuiComponentdefineinfo4Proto>();
        [global::ProtoBuf.ProtoMember(7, Name=@"tuiComponentdefineinfoItems")]
        public global::System.Collections.Generic.List<TuiComponentdefineinfo4Proto> tuiComponentdefineinfoItems
        {
            get { return _tuiComponentdefineinfoItems; }
        }
  
        /// <summary>
        /// lastUpdatedTime at tag 8 is a separate field from lastUpdateTime at tag 1. Each is
        /// written only when it is non-zero.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Unknown tags met while reading this wrapper are kept here and re-emitted on write, the
        /// same way as in the record type.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
