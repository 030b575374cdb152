/*
 * Carries a warning as a message string, an integer actionType and a jumpUrl string under tags 1
 * to 3. All three are optional. The strings start empty rather than null, and actionType starts at
 * 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyWarningNotifyChanged")]
    public class DataNotifyWarningNotifyChanged : ProtoBuf.IExtensible
    {
        public DataNotifyWarningNotifyChanged() {}
        
        /// <summary>
        /// An empty msg equals the declared default "", so it is omitted on write; empty and
        /// missing read back alike.
        /// </summary>
        private string _msg = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// Varint under tag 2; 0 is not written, so it cannot be told apart from a missing
        /// actionType.
        /// </summary>
        private int _actionType = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"actionType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int actionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }
        /// <summary>
        /// Starts as an empty string, so a handler can test its length without a null check when
        /// the server omits tag 3.
        /// </summary>
        private string _jumpUrl = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"jumpUrl", DataFormat = ProtoBuf.DataFormat.Default)]
        public string jumpUrl
        {
            get { return _jumpUrl; }
            set { _jumpUrl = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
