/*
 * Holds one long key under tag 1 and one int value under tag 2, the reverse of IntLongMapEntry's
 * types; duplicate keys across several entries are not checked here.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LongIntMapEntry")]
    public class LongIntMapEntry : global::ProtoBuf.IExtensible
    {
        public LongIntMapEntry() {}

        /// <summary>
        /// A long varint, omitted at 0; a key up to 127 takes one byte.
        /// </summary>
        private long _key = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Value 0 is not written and decodes back to 0.
        /// </summary>
        private int _value = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
