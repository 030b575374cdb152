/*
 * Request with no fields of its own: it encodes to zero bytes unless extension data was attached,
 * and ExpeditionGetLevelListProtoBufResponse can echo it as orgReqObj.
 */
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionGetLevelListProtoBufRequest")]
    public class ExpeditionGetLevelListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
