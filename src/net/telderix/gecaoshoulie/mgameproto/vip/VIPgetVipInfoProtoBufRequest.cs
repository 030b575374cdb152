/*
 * A protobuf-net request message that declares no fields, so an instance made by the constructor
 * serializes to zero bytes.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.vip;
namespace net.telderix.gecaoshoulie.mgameproto.vip {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPgetVipInfoProtoBufRequest")]
    public class VIPgetVipInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public VIPgetVipInfoProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the stored extension, creating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
