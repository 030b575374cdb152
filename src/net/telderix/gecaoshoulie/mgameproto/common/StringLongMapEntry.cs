/*
 * Holds one string-to-long pair as a protobuf-net message, with the key in field 1 and the value
 * in field 2, and keeps any fields it does not know in a lazily created extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StringLongMapEntry")]
    public class StringLongMapEntry : global::ProtoBuf.IExtensible
    {
        public StringLongMapEntry() {}

        private string _key = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        private long _value = default(long);
        /// <summary>
        /// The value is written as a plain varint, so -1 takes 10 bytes while 5 takes 1, and a 0
        /// matches DefaultValue and is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long value
        {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
