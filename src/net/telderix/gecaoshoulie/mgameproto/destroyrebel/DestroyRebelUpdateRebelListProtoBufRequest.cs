/*
 * Asks the server for a fresh rebel list. It declares no fields, so it serializes to an empty
 * message, and any unknown fields read into it are kept in the extension store.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [Serializable, ProtoContract(Name="DestroyRebelUpdateRebelListProtoBufRequest")]
    public class DestroyRebelUpdateRebelListProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
