/*
 * Describes the VIP shop as a protobuf-net message: an int shop type under field 1 and a repeated
 * list of VipShopItemInfo slots under field 2. UserShopInfo carries one of these in its
 * vipShopInfo field.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    /// <summary>
    /// The VIP shop: its type and its goods.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipShopInfo")]
    public class VipShopInfo : global::ProtoBuf.IExtensible
    {
        public VipShopInfo() {}
        
        /// <summary>
        /// Because DefaultValue is 0, a shopType of 0 is not written, so a reader cannot tell 0
        /// from an absent field. TwosComplement writes it as a plain varint, in which a negative
        /// value costs ten bytes.
        /// </summary>
        private int _shopType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shopType
        {
            get { return _shopType; }
            set { _shopType = value; }
        }
        /// <summary>
        /// Readonly and never null. Each slot is written as its own field-2 record in list order
        /// and is appended on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VipShopItemInfo> _vipShopItemInfo = new global::System.Collections.Generic.List<VipShopItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"vipShopItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VipShopItemInfo> vipShopItemInfo
        {
            get { return _vipShopItemInfo; }
        }
  
        /// <summary>
        /// Store for unknown fields, created lazily by GetExtensionObject so that data this class
        /// does not declare survives a read and a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
