/*
 * Server data notice: msg (tag 1, string), noticeLevel (tag 2, int), extraHintText (tag 3,
 * string), extraHintJumpLink (tag 4, string), deadline (tag 5, long). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyLoopNoticeChanged")]
    public class DataNotifyLoopNoticeChanged : ProtoBuf.IExtensible
    {
        public DataNotifyLoopNoticeChanged() {}

        /// <summary>
        /// Length-prefixed UTF-8. An empty message text is not written because it equals the
        /// declared default.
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
        /// Plain varint: levels 0 to 127 fit in one byte, and 0 itself is skipped as the default.
        /// </summary>
        private int _noticeLevel = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"noticeLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int noticeLevel
        {
            get { return _noticeLevel; }
            set { _noticeLevel = value; }
        }
        private string _extraHintText = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"extraHintText", DataFormat = ProtoBuf.DataFormat.Default)]
        public string extraHintText
        {
            get { return _extraHintText; }
            set { _extraHintText = value; }
        }
        /// <summary>
        /// Carried as an opaque string with no format check here, so an empty value just means no
        /// tag 4 was written.
        /// </summary>
        private string _extraHintJumpLink = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"extraHintJumpLink", DataFormat = ProtoBuf.DataFormat.Default)]
        public string extraHintJumpLink
        {
            get { return _extraHintJumpLink; }
            set { _extraHintJumpLink = value; }
        }
        /// <summary>
        /// A 64-bit varint: values up to 2^63−1 fit, a 0 is omitted as the default, and a negative
        /// value costs ten bytes.
        /// </summary>
        private long _deadline = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"deadline", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long deadline
        {
            // Getter and setter do no conversion; whatever unit the sender uses is kept as it is.
            get { return _deadline; }
            set { _deadline = value; }
        }
        /// <summary>
        /// Extension store for tags other than 1 to 5, filled lazily when protobuf-net meets one.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
