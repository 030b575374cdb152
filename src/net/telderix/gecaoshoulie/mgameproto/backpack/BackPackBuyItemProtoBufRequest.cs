/*
 * Defines the buy request: which item and how many, both as varint fields 1 and 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackBuyItemProtoBufRequest")]
    [global::System.Serializable]
    public partial class BackPackBuyItemProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// TwosComplement writes the int as a raw varint. A negative id would sign-extend to ten
        /// bytes, while ids up to 127 fit in one.
        /// </summary>
        private int _itemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get => _itemId;
            set => _itemId = value;
        }

        /// <summary>
        /// A count of zero is the default and is not serialized at all; a count of 300 encodes as
        /// 0x10 0xAC 0x02.
        /// </summary>
        private int _itemCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemCount
        {
            get => _itemCount;
            set => _itemCount = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
