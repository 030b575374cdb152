/*
 * A protobuf-net response message with a single field, orgReqObj, holding a nested
 * VIPReceiveFreeGiftPackProtoBufRequest at field number 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.vip;
namespace net.telderix.gecaoshoulie.mgameproto.vip {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPReceiveFreeGiftPackProtoBufResponse")]
    public class VIPReceiveFreeGiftPackProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public VIPReceiveFreeGiftPackProtoBufResponse() {}
        
        private VIPReceiveFreeGiftPackProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Field 199 is an embedded message: null leaves it off the wire, and a reply without it
        /// deserializes with orgReqObj null, so check before reading vipLevel.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VIPReceiveFreeGiftPackProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Unmapped fields, created on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
