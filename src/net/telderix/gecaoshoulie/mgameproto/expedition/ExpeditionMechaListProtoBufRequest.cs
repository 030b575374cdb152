/*
 * Field-less request for the expedition mech list; it serializes to nothing beyond extension data,
 * and ExpeditionMechaListProtoBufResponse echoes it as orgReqObj.
 */
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionMechaListProtoBufRequest")]
    public class ExpeditionMechaListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
