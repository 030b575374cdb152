/*
 * Guest-login request made of seven optional strings under tags 1 to 7, each written by
 * protobuf-net only when non-empty. A reader that receives none of them gets an object whose
 * fields are all the empty string, never null. LoginbyGuestProtoBufResponse can hold one of these
 * under tag 199, and unknown incoming fields are kept in the extension store.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginbyGuestProtoBufRequest")]
    public class LoginbyGuestProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public LoginbyGuestProtoBufRequest() {}

        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire. Renaming a property leaves
        /// the encoding unchanged, but changing a tag number makes this class disagree with any
        /// peer still using the old one.
        /// </summary>
        private string _build_serial = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"build_serial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string build_serial
        {
            get { return _build_serial; }
            set { _build_serial = value; }
        }

        /// <summary>
        /// Like every string here, client_mac is stored exactly as assigned; the class neither
        /// checks nor normalizes its format.
        /// </summary>
        private string _client_mac = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"client_mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string client_mac
        {
            get { return _client_mac; }
            set { _client_mac = value; }
        }

        private string _client_uuid = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"client_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string client_uuid
        {
            get { return _client_uuid; }
            set { _client_uuid = value; }
        }

        private string _client_model = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"client_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string client_model
        {
            get { return _client_model; }
            set { _client_model = value; }
        }

        /// <summary>
        /// idfa, idfv and imei are opaque strings to this class. It does no validation, and an
        /// empty value simply goes unsent, so the receiver sees it as missing.
        /// </summary>
        private string _idfa = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string idfa
        {
            get { return _idfa; }
            set { _idfa = value; }
        }

        private string _idfv = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idfv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string idfv
        {
            get { return _idfv; }
            set { _idfv = value; }
        }

        private string _imei = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string imei
        {
            get { return _imei; }
            set { _imei = value; }
        }

        /// <summary>
        /// Holds fields with tags outside 1 to 7 so that they are re-emitted when the object is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
