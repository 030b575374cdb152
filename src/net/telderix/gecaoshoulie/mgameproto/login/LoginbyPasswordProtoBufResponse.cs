/*
 * Reply to a password login: the shared LoginedCommonResultInfo block under tag 1 and the request
 * object under tag 199. Both are optional and omitted when null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginbyPasswordProtoBufResponse")]
    public class LoginbyPasswordProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginbyPasswordProtoBufResponse() {}

        /// <summary>
        /// Null unless the sender wrote tag 1, so callers must check it before reading user or zone
        /// data.
        /// </summary>
        private LoginedCommonResultInfo _loginedResult = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"loginedResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginedCommonResultInfo loginedResult
        {
            get { return _loginedResult; }
            set { _loginedResult = value; }
        }

        /// <summary>
        /// Tag 199 takes a two-byte key (1594). Unlike the result block, it is typed to
        /// LoginbyPasswordProtoBufRequest, so its bytes must follow that class's tag layout.
        /// </summary>
        private LoginbyPasswordProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginbyPasswordProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
