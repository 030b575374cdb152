/*
 * Declares a protobuf-net message that has no data members, so a serialized instance carries no
 * declared fields and its only content is any unknown fields that the extension object keeps from
 * a read.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGetMonthCardInfoProtoBufRequest")]
    public class ActivityGetMonthCardInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivityGetMonthCardInfoProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
