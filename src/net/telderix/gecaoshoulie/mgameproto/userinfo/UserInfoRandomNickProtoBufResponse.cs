/*
 * Reply carrying one string, randomNick, at field 1, and the request under field 199. An empty
 * string and a null request are omitted on write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.userinfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfoRandomNickProtoBufResponse")]
    public class UserInfoRandomNickProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public UserInfoRandomNickProtoBufResponse() {}

        /// <summary>
        /// A reader that finds no field 1 keeps string.Empty, so an empty nick and a missing nick
        /// look the same.
        /// </summary>
        private string _randomNick = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"randomNick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string randomNick
        {
            get { return _randomNick; }
            set { _randomNick = value; }
        }

        /// <summary>
        /// Nested UserInfoRandomNickProtoBufRequest, which holds the zoneId and excludeName values
        /// under field 199.
        /// </summary>
        private UserInfoRandomNickProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserInfoRandomNickProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
