/*
 * Defines the buy reply: the resulting backpack entry under tag 1, a ConsumptionGoodsInfo under
 * tag 2, and an object of the buy request type under tag 199. Each is a nested message, so any of
 * them may be absent and read back as null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackBuyItemProtoBufResponse")]
    [global::System.Serializable]
    public partial class BackPackBuyItemProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null when the payload has no field 1, so check it before reading itemId or itemCount
        /// from it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo _itemInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo itemInfo
        {
            get => _itemInfo;
            set => _itemInfo = value;
        }

        /// <summary>
        /// ConsumptionGoodsInfo comes from the herogrow namespace. This message shares that type,
        /// so a change there alters this wire layout too.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo _consumptionGoodsInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"consumptionGoodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.herogrow.ConsumptionGoodsInfo consumptionGoodsInfo
        {
            get => _consumptionGoodsInfo;
            set => _consumptionGoodsInfo = value;
        }

        /// <summary>
        /// Decoded into a fresh BackPackBuyItemProtoBufRequest only when tag 199 is present.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackBuyItemProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackBuyItemProtoBufRequest orgReqObj
        {
            get => _orgReqObj;
            set => _orgReqObj = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
