/*
 * Request message with no declared fields. An empty instance encodes to zero bytes, and anything
 * received is kept only in the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonGetNotifyProtoBufRequest")]
    public class CommonGetNotifyProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public CommonGetNotifyProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
