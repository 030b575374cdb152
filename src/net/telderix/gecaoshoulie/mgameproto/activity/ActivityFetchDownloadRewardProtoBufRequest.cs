/*
 * Request carrying a gift pack id as field 1 and an app id string as field 2; either one is left
 * out of the bytes while it equals its default.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityFetchDownloadRewardProtoBufRequest")]
    public class ActivityFetchDownloadRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivityFetchDownloadRewardProtoBufRequest() {}

        private int _giftPackId = default(int);
        /// <summary>
        /// Plain varint: giftPackId 5 encodes as 08 05, while a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int giftPackId
        {
            get { return _giftPackId; }
            set { _giftPackId = value; }
        }

        private string _appId = string.Empty;
        /// <summary>
        /// appId "ab" encodes as 12 02 61 62; an empty string writes nothing, and a decoder then
        /// reads the field back as its empty default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
