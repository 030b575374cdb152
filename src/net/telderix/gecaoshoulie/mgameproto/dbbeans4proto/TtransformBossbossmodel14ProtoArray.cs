/*
 * Groups a list of boss model records with two long timestamps. Both timestamps are optional
 * varint fields, under tags 1 and 8, left off the wire when 0. The record list is created with the
 * object and exposed only through a getter, so callers fill or clear it in place.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBossbossmodel14ProtoArray")]
    public class TtransformBossbossmodel14ProtoArray : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The key for tag 1 as a varint is the single byte 0x08; 0 matches the DefaultValue and is
        /// not written, so an unset time and an explicit 0 look the same to a reader.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Readonly and created with the object, so the property never returns null and the list
        /// cannot be swapped; new contents must go in through Clear and Add on this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel14Proto> _ttransformBossbossmodel1Items = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel14Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ttransformBossbossmodel1Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel14Proto> ttransformBossbossmodel1Items
        {
            get { return _ttransformBossbossmodel1Items; }
        }

        /// <summary>
        /// Kept apart from lastUpdateTime despite the similar name: it has its own tag, 8, whose
        /// key byte is 0x40, and nothing here copies one value into the other.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stores unrecognized tags, created only when first asked for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
