/*
 * Carries a client update prompt: one int flag and six strings, serialized by protobuf-net under
 * tags 1 to 7. Each member is optional, and its DefaultValue matches its field initializer.
 * protobuf-net therefore writes a member only when it differs from 0 or the empty string. On read,
 * any absent member keeps that initial value. LoginedCommonResultInfo carries this message under
 * tag 4.
 */
namespace net.telderix.gecaoshoulie.mgameproto.login
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientVersionUpdateConfig")]
    public class ClientVersionUpdateConfig : global::ProtoBuf.IExtensible
    {
        public ClientVersionUpdateConfig() {}

        /// <summary>
        /// Encoded as a plain varint (TwosComplement), so 1 takes one byte but any negative value
        /// takes ten bytes, because it is sign-extended to 64 bits. A value of 0 is never written,
        /// so a reader cannot tell 0 apart from an absent field.
        /// </summary>
        private int _forceUpdate = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"forceUpdate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int forceUpdate
        {
            get { return _forceUpdate; }
            set { _forceUpdate = value; }
        }

        /// <summary>
        /// Strings travel as a length prefix followed by UTF-8 bytes. An empty value is skipped, so
        /// the receiver ends up with the same empty string it would have had anyway.
        /// </summary>
        private string _versionUpdateUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"versionUpdateUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string versionUpdateUrl
        {
            get { return _versionUpdateUrl; }
            set { _versionUpdateUrl = value; }
        }

        private string _updateTitle = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"updateTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateTitle
        {
            get { return _updateTitle; }
            set { _updateTitle = value; }
        }

        private string _updateContent = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"updateContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateContent
        {
            get { return _updateContent; }
            set { _updateContent = value; }
        }

        /// <summary>
        /// The three button-text strings follow the same optional rule. An unset one arrives as the
        /// empty string, not as null, so callers can test length without a null check.
        /// </summary>
        private string _skipUpdateBtnText = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skipUpdateBtnText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skipUpdateBtnText
        {
            get { return _skipUpdateBtnText; }
            set { _skipUpdateBtnText = value; }
        }

        private string _needUpdateBtnText = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"needUpdateBtnText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string needUpdateBtnText
        {
            get { return _needUpdateBtnText; }
            set { _needUpdateBtnText = value; }
        }

        private string _forceUpdateBtnText = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"forceUpdateBtnText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string forceUpdateBtnText
        {
            get { return _forceUpdateBtnText; }
            set { _forceUpdateBtnText = value; }
        }

        /// <summary>
        /// Store for wire fields whose tags this class does not declare. protobuf-net places them
        /// here during deserialization so that they are written back on reserialization instead of
        /// being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. With createIfMissing false it returns the current
        /// store, which stays null until an unknown field is read. With true it allocates the store
        /// on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
