/*
 * Protobuf-net message for one shop's state: a type id, a repeated list of ShopItemInfo slots, and
 * two refresh counters. Scalars use varint encoding and are omitted when zero. The item list is
 * created up front and exposed only through its getter, so deserialization appends slots to it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.shop;
namespace net.telderix.gecaoshoulie.mgameproto.shop {
    /// <summary>
    /// A normal shop: its type, its goods, how often it was refreshed today and when it refreshes next.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopInfo")]
    public class ShopInfo : global::ProtoBuf.IExtensible
    {
        public ShopInfo() {}
        
        /// <summary>
        /// A shop type of 0 is never written and reads back as 0, so a type of 0 and an absent type
        /// look the same.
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
        /// Repeated field 2, with one length-prefixed ShopItemInfo per entry. The list is never
        /// null, and an empty list produces no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopItemInfo> _itemList = new global::System.Collections.Generic.List<ShopItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopItemInfo> itemList
        {
            get { return _itemList; }
        }
  
        private int _refreshCountToday = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshCountToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshCountToday
        {
            get { return _refreshCountToday; }
            set { _refreshCountToday = value; }
        }
        /// <summary>
        /// Encoded as a 64-bit varint. The unit and epoch of the value are not fixed by this class.
        /// </summary>
        private long _refreshTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long refreshTime
        {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
