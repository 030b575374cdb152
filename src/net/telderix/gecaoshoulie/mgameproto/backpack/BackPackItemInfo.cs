/*
 * Describes one backpack entry: item id, count and 64-bit sequence as varints under tags 1, 2 and
 * 4. It is the element type of the backpack lists in the convert reply, the list reply and
 * BackPackItemArray.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackItemInfo")]
    [global::System.Serializable]
    public partial class BackPackItemInfo : global::ProtoBuf.IExtensible
    {

        private int _itemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get => _itemId;
            set => _itemId = value;
        }

        /// <summary>
        /// Zero counts are not written, so an entry with count 0 decodes back as 0 even though no
        /// field was sent.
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
        /// Tag 3 is skipped. A field 3 in incoming data maps to no property and is kept in the
        /// extension object instead.
        /// </summary>
        private long _itemSeq;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
