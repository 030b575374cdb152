/*
 * Reply to a guest login: an int user id, a shared LoginedCommonResultInfo block and the guest
 * request object, all optional. Nested messages are written length-prefixed, and null ones are
 * omitted.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginbyGuestProtoBufResponse")]
    public class LoginbyGuestProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public LoginbyGuestProtoBufResponse() {}

        /// <summary>
        /// A guest_userid of 0 is not written, so 0 and "absent" look identical to a reader.
        /// </summary>
        private int _guest_userid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guest_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guest_userid
        {
            get { return _guest_userid; }
            set { _guest_userid = value; }
        }

        /// <summary>
        /// The same LoginedCommonResultInfo type appears in the password and LoginbyQuaveLor
        /// replies under tag 1. Here it uses tag 2, because tag 1 is already taken by guest_userid.
        /// </summary>
        private LoginedCommonResultInfo _loginedResult = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loginedResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginedCommonResultInfo loginedResult
        {
            get { return _loginedResult; }
            set { _loginedResult = value; }
        }

        /// <summary>
        /// Key for tag 199 is 1594 (199 × 8 + 2), a two-byte varint. A null value is skipped
        /// entirely.
        /// </summary>
        private LoginbyGuestProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoginbyGuestProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
