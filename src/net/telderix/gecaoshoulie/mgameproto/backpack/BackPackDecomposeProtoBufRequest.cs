/*
 * Defines the decompose request: item id, count and 64-bit sequence under tags 1, 2 and 3, each a
 * varint omitted when zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackDecomposeProtoBufRequest")]
    [global::System.Serializable]
    public partial class BackPackDecomposeProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Negative ids are legal for the int type but cost ten bytes on the wire.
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
        /// A count of zero is not sent, so the receiver sees the field as absent.
        /// </summary>
        private int _itemCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemCount
        {
            get => _itemCount;
            set => _itemCount = value;
        }

        /// <summary>
        /// Uses tag 3, while BackPackItemInfo keeps itemSeq under tag 4, so the two messages are
        /// not wire-compatible even where their property names match.
        /// </summary>
        private long _itemSeq;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long itemSeq
        {
            get => _itemSeq;
            set => _itemSeq = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
