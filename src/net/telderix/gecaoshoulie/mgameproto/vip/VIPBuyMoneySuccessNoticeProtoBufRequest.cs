/*
 * A protobuf-net request message without fields; it writes nothing unless a read left unknown
 * fields in extensionObject.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.vip;
namespace net.telderix.gecaoshoulie.mgameproto.vip {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPBuyMoneySuccessNoticeProtoBufRequest")]
    public class VIPBuyMoneySuccessNoticeProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public VIPBuyMoneySuccessNoticeProtoBufRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this may return null, when no unknown field has been read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
