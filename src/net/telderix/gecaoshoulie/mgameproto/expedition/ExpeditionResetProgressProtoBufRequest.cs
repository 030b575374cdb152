/*
 * Another empty request message with no fields; it encodes to zero bytes, so the message type
 * alone carries its meaning, and unknown fields read while decoding survive in the extension
 * store.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpeditionResetProgressProtoBufRequest")]
    public partial class ExpeditionResetProgressProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
