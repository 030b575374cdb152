/*
 * Message with no declared fields; a fresh instance serializes to zero bytes, and any incoming
 * fields go to the extension store.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginbyQQProtoBufRequest")]
    public class LoginbyQQProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public LoginbyQQProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
