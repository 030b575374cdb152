/*
 * Holds a player's shop data as a protobuf-net message: a list of ShopInfo under field 1 and an
 * optional VipShopInfo under field 2, which in turn holds VipShopItemInfo slots. The serializer
 * matches fields by these numbers, so both ends must use the same numbers.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    /// <summary>
    /// The player's shops: every normal shop and the VIP shop.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserShopInfo")]
    public class UserShopInfo : global::ProtoBuf.IExtensible
    {
        public UserShopInfo() {}
        
        /// <summary>
        /// Readonly and created with the object, so shopAllArray is never null. protobuf-net fills
        /// it by appending during a read, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopInfo> _shopAllArray = new global::System.Collections.Generic.List<ShopInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"shopAllArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopInfo> shopAllArray
        {
            get { return _shopAllArray; }
        }
  
        /// <summary>
        /// Null by default. When null, field 2 is left out, and a reader then sees null here.
        /// </summary>
        private VipShopInfo _vipShopInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VipShopInfo vipShopInfo
        {
            get { return _vipShopInfo; }
            set { _vipShopInfo = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so unknown data read in can be
        /// written out again. GetExtensionObject creates it only when called with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
