/*
 * Protobuf-net request to buy from a shop slot, identified by shop type, slot id and item id, with
 * a multiple for the quantity. All four fields are optional varint ints, so any left at 0 are
 * omitted and the receiver sees 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopbuyItemProtoBufRequest")]
    public class ShopbuyItemProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ShopbuyItemProtoBufRequest() {}
        
        /// <summary>
        /// Fields 1 to 3 mirror ShopInfo.shopType and ShopItemInfo.slotId and itemId, so a client
        /// can fill them from a received ShopInfo.
        /// </summary>
        private int _shopType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shopType
        {
            get { return _shopType; }
            set { _shopType = value; }
        }
        private int _slotId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        /// <summary>
        /// Defaults to 0 and is not sent at 0. For example, a value of 3 encodes as the tag byte
        /// 0x20 (field 4, varint wire type) followed by 0x03.
        /// </summary>
        private int _buyMultiple = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyMultiple
        {
            get { return _buyMultiple; }
            set { _buyMultiple = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
