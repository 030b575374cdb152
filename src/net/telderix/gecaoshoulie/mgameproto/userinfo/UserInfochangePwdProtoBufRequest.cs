/*
 * A protobuf-net request message with no declared fields; only extension data from a read would be
 * written back.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfochangePwdProtoBufRequest")]
    public class UserInfochangePwdProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public UserInfochangePwdProtoBufRequest() {}

        /// <summary>
        /// Created lazily by protobuf-net for unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
