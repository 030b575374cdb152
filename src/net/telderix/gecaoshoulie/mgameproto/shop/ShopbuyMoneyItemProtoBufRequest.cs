/*
 * Protobuf-net request to buy currency. It names the currency type and how many times to buy, both
 * as optional varint ints in fields 1 and 2.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopbuyMoneyItemProtoBufRequest")]
    public class ShopbuyMoneyItemProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ShopbuyMoneyItemProtoBufRequest() {}
        
        /// <summary>
        /// Shares its name with ShopItemInfo.moneyType. At 0 it is omitted from the message and
        /// reads back as 0.
        /// </summary>
        private int _moneyType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }
        /// <summary>
        /// A value of 0 is not written either. For example, a value of 5 encodes as the bytes 0x10
        /// 0x05, where 0x10 is field 2 with varint wire type.
        /// </summary>
        private int _buyTimes = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
