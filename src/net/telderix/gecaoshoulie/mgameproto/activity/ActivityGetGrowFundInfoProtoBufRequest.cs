/*
 * A request with no fields; the message type alone asks for the grow fund info, so it encodes to
 * zero bytes.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGetGrowFundInfoProtoBufRequest")]
    public class ActivityGetGrowFundInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivityGetGrowFundInfoProtoBufRequest() {}

        /// <summary>
        /// Holds undeclared fields read in while decoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
