/*
 * Declares the request of the paid rebel refresh as a protobuf-net message with no members. An
 * instance therefore serializes to zero bytes unless its extension storage holds fields kept from
 * an earlier read.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DestroyRebelPayForRefreshRebelProtoBufRequest")]
    public class DestroyRebelPayForRefreshRebelProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public DestroyRebelPayForRefreshRebelProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
