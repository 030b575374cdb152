/*
 * Holds no fields and encodes to zero bytes, so sending it is the whole request. Unknown fields
 * read in are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossOnPKGoProtoBufRequest")]
    public class ImBigBossOnPKGoProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
