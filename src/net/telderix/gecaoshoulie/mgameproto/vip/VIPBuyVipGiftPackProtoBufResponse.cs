/*
 * A protobuf-net response message that nests a VIPBuyVipGiftPackProtoBufRequest in orgReqObj at
 * field number 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.vip;
namespace net.telderix.gecaoshoulie.mgameproto.vip {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPBuyVipGiftPackProtoBufResponse")]
    public class VIPBuyVipGiftPackProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public VIPBuyVipGiftPackProtoBufResponse() {}
        
        private VIPBuyVipGiftPackProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Null is not written; a read without field 199 leaves orgReqObj null, and one with it
        /// builds a new VIPBuyVipGiftPackProtoBufRequest from the nested bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VIPBuyVipGiftPackProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Holds fields no member maps, made lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
