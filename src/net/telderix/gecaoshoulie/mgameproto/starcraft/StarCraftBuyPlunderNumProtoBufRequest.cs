/*
 * Request message with no declared fields. It sends nothing beyond any data in its extension
 * store.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftBuyPlunderNumProtoBufRequest")]
    public class StarCraftBuyPlunderNumProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftBuyPlunderNumProtoBufRequest() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
