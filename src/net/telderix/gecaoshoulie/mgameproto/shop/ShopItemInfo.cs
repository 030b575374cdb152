/*
 * Protobuf-net message describing one shop slot through six optional int fields, tags 1 to 6, all
 * varint-encoded with TwosComplement. A field equal to 0 matches its DefaultValue and is left out,
 * so a freshly constructed instance serializes to an empty message. Negative values would each
 * take ten bytes.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    /// <summary>
    /// A slot of a normal shop: the item, how many, the price and currency, and whether it was bought.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemInfo")]
    public class ShopItemInfo : global::ProtoBuf.IExtensible
    {
        public ShopItemInfo() {}
        
        /// <summary>
        /// slotId and itemId are separate fields, matching the slotId and itemId pair that
        /// ShopbuyItemProtoBufRequest sends.
        /// </summary>
        private int _slotId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Holds values up to int.MaxValue, 2,147,483,647. A value of 0 is not sent and reads back
        /// as 0.
        /// </summary>
        private int _sumPrice = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sumPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sumPrice
        {
            get { return _sumPrice; }
            set { _sumPrice = value; }
        }
        /// <summary>
        /// An integer code with no enum here. ShopbuyMoneyItemProtoBufRequest uses a field of the
        /// same name.
        /// </summary>
        private int _moneyType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }
        /// <summary>
        /// An int rather than a bool. Any non-zero value is transmitted, while 0 is dropped and
        /// reads back as 0.
        /// </summary>
        private int _isBuyed = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isBuyed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isBuyed
        {
            get { return _isBuyed; }
            set { _isBuyed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
