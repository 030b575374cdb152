/*
 * Defines the convert request: item id, count and 64-bit sequence under tags 1 to 3, and a second
 * item id, objItemId, under tag 4, all as varints that are omitted when zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackConvertItemProtoBufRequest")]
    [global::System.Serializable]
    public partial class BackPackConvertItemProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Written as key byte 0x08 followed by the varint value.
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
        /// Encoded under key 0x10, so a count of 1 costs two bytes in total.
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
        /// A 64-bit field; positive values take up to nine varint bytes. Zero is omitted, so a
        /// request without a sequence cannot be told apart from one with sequence 0.
        /// </summary>
        private long _itemSeq;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long itemSeq
        {
            get => _itemSeq;
            set => _itemSeq = value;
        }

        /// <summary>
        /// Kept separate from itemId under its own tag 4, and omitted when zero like the other
        /// fields.
        /// </summary>
        private int _objItemId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"objItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int objItemId
        {
            get => _objItemId;
            set => _objItemId = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
