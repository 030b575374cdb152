/*
 * Declares a protobuf-net request message that carries one optional string at tag 1. Unknown
 * fields read from the wire are kept in the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInputInviteCodeProtoBufRequest")]
    public class ActivityInputInviteCodeProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivityInputInviteCodeProtoBufRequest() {}

        private string _friendInviteCode = string.Empty;
        /// <summary>
        /// An empty string matches the DefaultValue and is left out, so a receiver cannot tell an
        /// empty code from an absent one. Setting "AB" writes 0A 02 41 42: the key, the length,
        /// then the UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendInviteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string friendInviteCode
        {
            get { return _friendInviteCode; }
            set { _friendInviteCode = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
