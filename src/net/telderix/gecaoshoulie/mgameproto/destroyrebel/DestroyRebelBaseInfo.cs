/*
 * Declares a protobuf-net message with no members of its own. Any field received in it is unknown
 * here and goes to the extension storage, which is written back out on serialization.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    /// <summary>
    /// Base info of the rebel hunt sent with DestroyRebelGetBaseInfoProtoBufResponse.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DestroyRebelBaseInfo")]
    public class DestroyRebelBaseInfo : global::ProtoBuf.IExtensible
    {
        public DestroyRebelBaseInfo() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
