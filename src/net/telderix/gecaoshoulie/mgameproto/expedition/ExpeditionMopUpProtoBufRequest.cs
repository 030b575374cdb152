/*
 * Field-less request to sweep cleared expedition levels; it encodes to zero bytes apart from
 * extension data, and ExpeditionMopUpProtoBufResponse can echo it as orgReqObj.
 */
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionMopUpProtoBufRequest")]
    public class ExpeditionMopUpProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
