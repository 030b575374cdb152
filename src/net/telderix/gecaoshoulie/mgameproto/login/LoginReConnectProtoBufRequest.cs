/*
 * Message with no declared fields: serializing a fresh instance yields zero bytes, and any fields
 * a peer sends land only in the extension store, so they survive a round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginReConnectProtoBufRequest")]
    public class LoginReConnectProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public LoginReConnectProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
