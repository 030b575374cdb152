/*
 * Request carrying a single string, the gift pack code, as field 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityFetchGiftPackWithCodeProtoBufRequest")]
    public class ActivityFetchGiftPackWithCodeProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivityFetchGiftPackWithCodeProtoBufRequest() {}

        private string _giftPackCode = string.Empty;
        /// <summary>
        /// Written as UTF-8 with a length prefix: code "ABC" becomes 0A 03 41 42 43, and an empty
        /// code is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"giftPackCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string giftPackCode
        {
            get { return _giftPackCode; }
            set { _giftPackCode = value; }
        }

        /// <summary>
        /// Holds any undeclared fields met while decoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
