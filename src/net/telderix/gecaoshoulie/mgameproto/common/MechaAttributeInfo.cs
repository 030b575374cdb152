/*
 * Pairs one attribute type with its value, the type under tag 1 as the enum's number and the value
 * under tag 2 as a long varint.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaAttributeInfo")]
    public class MechaAttributeInfo : global::ProtoBuf.IExtensible
    {
        public MechaAttributeInfo() {}

        /// <summary>
        /// The default is the enum's zero value, which is not written, so a missing tag 1 decodes
        /// to it.
        /// </summary>
        private MechaAttributeType _attrType = default(MechaAttributeType);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(MechaAttributeType))]
        public MechaAttributeType attrType
        {
            get { return _attrType; }
            set { _attrType = value; }
        }

        /// <summary>
        /// Omitted at 0, so a zero value and an absent one read back alike.
        /// </summary>
        private long _attrValue = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attrValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long attrValue
        {
            get { return _attrValue; }
            set { _attrValue = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
