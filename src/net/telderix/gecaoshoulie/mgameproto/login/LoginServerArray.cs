/*
 * Wraps a single repeated list of StringIntMapEntry items under tag 1. LoginedCommonResultInfo
 * carries this wrapper under tag 10.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginServerArray")]
    public class LoginServerArray : global::ProtoBuf.IExtensible
    {
        public LoginServerArray() {}

        /// <summary>
        /// The list is readonly and created with the object, so it is never null and has no setter.
        /// protobuf-net fills it through the getter, adding one entry per occurrence of tag 1, and
        /// an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.StringIntMapEntry> _ipPortList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.StringIntMapEntry>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ipPortList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.StringIntMapEntry> ipPortList
        {
            get { return _ipPortList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
