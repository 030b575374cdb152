/*
 * Request message with no declared fields. It serializes to zero bytes unless unknown fields have
 * been kept in its extension store.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlunderViewPlayerProtoBufRequest")]
    public class StarCraftPlunderViewPlayerProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftPlunderViewPlayerProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
