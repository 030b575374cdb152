/*
 * Carries a sale request for one backpack item: a required instance id at field 1, reached through
 * the itemSeq property, plus an optional template id and count at fields 2 and 3.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 出售背包物品请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackSaleItemProtoBufRequest")]
    public partial class BackPackSaleItemProtoBufRequest : ProtoBuf.IExtensible {
        private long _itemInstanceId;
        /// <summary>
        /// The wire name stays itemInstanceId while the property is called itemSeq. Only the number
        /// 1 goes on the wire, so renaming either one leaves the encoding unchanged.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"itemInstanceId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long itemSeq {
            get {
                return _itemInstanceId;
            }
            set {
                _itemInstanceId = value;
            }
        }
        /// <summary>
        /// Field 2, the item's template id.
        /// </summary>
        private int _itemId;
        /// <summary>
        /// Because it is optional, a zero itemId or itemCount is left off the wire and reads back
        /// as zero, so zero and absent look the same to the receiver.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemId {
            get {
                return _itemId;
            }
            set {
                _itemId = value;
            }
        }
        /// <summary>
        /// Field 3, how many of the item.
        /// </summary>
        private int _itemCount;
        [ProtoMember(3, IsRequired = false, Name=@"itemCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemCount {
            get {
                return _itemCount;
            }
            set {
                _itemCount = value;
            }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The field is passed by ref so that protobuf-net can create the extension store on first
        /// use when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
