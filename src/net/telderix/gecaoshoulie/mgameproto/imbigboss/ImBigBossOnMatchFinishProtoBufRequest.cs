/*
 * Has no fields, so it serializes to zero bytes and its message type alone states the request.
 * Unknown fields read in are kept for serializing again.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossOnMatchFinishProtoBufRequest")]
    public class ImBigBossOnMatchFinishProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
