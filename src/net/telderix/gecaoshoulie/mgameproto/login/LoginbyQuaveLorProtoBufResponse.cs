/*
 * Reply to a LoginbyQuaveLor login: a LoginedCommonResultInfo under tag 1 and the request object
 * under tag 199. Each is optional and dropped when null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginbyQuaveLorProtoBufResponse")]
    public class LoginbyQuaveLorProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginbyQuaveLorProtoBufResponse() {}

        /// <summary>
        /// Same tag and type as in the password reply, so code handling the result block can be
        /// shared between the two responses.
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
        /// Two-byte key 1594 for tag 199. The nested request is length-prefixed, and its own empty
        /// strings add no bytes.
        /// </summary>
        private LoginbyQuaveLorProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginbyQuaveLorProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
