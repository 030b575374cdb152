/*
 * Password-login request made of ten optional strings under tags 1 to 10. The first two hold the
 * nickname and password, and the rest describe the app build and device. Each is written only when
 * non-empty. LoginbyQuaveLorProtoBufRequest has the same eight app_* names but numbers them one
 * tag lower, so bytes from one type cannot be read as the other.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginbyPasswordProtoBufRequest")]
    public class LoginbyPasswordProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public LoginbyPasswordProtoBufRequest() {}

        /// <summary>
        /// An empty nickname is not sent, so the receiver cannot tell whether it was left empty or
        /// never set.
        /// </summary>
        private string _userNick = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userNick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string userNick
        {
            get { return _userNick; }
            set { _userNick = value; }
        }

        /// <summary>
        /// Held and serialized exactly as assigned, with the same length-prefixed UTF-8 encoding as
        /// every other string here; this class applies no transformation to it.
        /// </summary>
        private string _passWord = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"passWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string passWord
        {
            get { return _passWord; }
            set { _passWord = value; }
        }

        /// <summary>
        /// app_bundle_id is tag 3 here but tag 2 in LoginbyQuaveLorProtoBufRequest; copying values
        /// between the two types must go by property, not by tag.
        /// </summary>
        private string _app_bundle_id = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"app_bundle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_bundle_id
        {
            get { return _app_bundle_id; }
            set { _app_bundle_id = value; }
        }

        private string _app_bundle_version = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"app_bundle_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_bundle_version
        {
            get { return _app_bundle_version; }
            set { _app_bundle_version = value; }
        }

        /// <summary>
        /// The build date is kept as free text, with no parsing or format check.
        /// </summary>
        private string _app_build_date = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"app_build_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_build_date
        {
            get { return _app_build_date; }
            set { _app_build_date = value; }
        }

        private string _app_build_platform = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"app_build_platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_build_platform
        {
            get { return _app_build_platform; }
            set { _app_build_platform = value; }
        }

        /// <summary>
        /// Opaque string, forwarded unchanged when non-empty.
        /// </summary>
        private string _app_u3d_duid = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"app_u3d_duid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_u3d_duid
        {
            get { return _app_u3d_duid; }
            set { _app_u3d_duid = value; }
        }

        private string _app_local_uuid = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"app_local_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_local_uuid
        {
            get { return _app_local_uuid; }
            set { _app_local_uuid = value; }
        }

        private string _app_device_model = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"app_device_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_device_model
        {
            get { return _app_device_model; }
            set { _app_device_model = value; }
        }

        /// <summary>
        /// The last declared tag, 10, still fits a one-byte key: 10 × 8 + 2 = 82, below 128.
        /// </summary>
        private string _app_sign_info = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"app_sign_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_sign_info
        {
            get { return _app_sign_info; }
            set { _app_sign_info = value; }
        }

        /// <summary>
        /// Holds fields with tags outside 1 to 10 so that they survive deserialize-then-serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
