/*
 * A protobuf-net request message that declares no fields; its only state is extensionObject.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfoapplyResetPwdProtoBufRequest")]
    public class UserInfoapplyResetPwdProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public UserInfoapplyResetPwdProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to keep or return unknown fields; with createIfMissing false the
        /// result can be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
