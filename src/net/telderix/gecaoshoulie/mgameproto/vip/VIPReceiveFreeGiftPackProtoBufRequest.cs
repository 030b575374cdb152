/*
 * A protobuf-net request message carrying one int, vipLevel, as field 1, laid out like
 * VIPBuyVipGiftPackProtoBufRequest.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.vip;
namespace net.telderix.gecaoshoulie.mgameproto.vip {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPReceiveFreeGiftPackProtoBufRequest")]
    public class VIPReceiveFreeGiftPackProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public VIPReceiveFreeGiftPackProtoBufRequest() {}
        
        private int _vipLevel = default(int);
        /// <summary>
        /// With default 0, a level of 0 is not written and reads back as 0 when absent; a positive
        /// level such as 3 is sent as tag byte 0x08 then 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
