/*
 * A protobuf-net request message carrying one string, newNick, as field 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfochangeNickProtoBufRequest")]
    public class UserInfochangeNickProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public UserInfochangeNickProtoBufRequest() {}

        private string _newNick = string.Empty;
        /// <summary>
        /// The default is "", so an empty nick is not written and a missing field reads back as ""
        /// rather than null; the string goes as UTF-8 with a length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newNick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string newNick
        {
            get { return _newNick; }
            set { _newNick = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
