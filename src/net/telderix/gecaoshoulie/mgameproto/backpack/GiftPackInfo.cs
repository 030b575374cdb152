/*
 * Describes one gift pack with a sequence number, a pack id and a pick-up status, all int varints
 * under tags 4, 2 and 5.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"GiftPackInfo")]
    [global::System.Serializable]
    public partial class GiftPackInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Declared first but written after GiftPackId, since protobuf-net emits fields in tag
        /// order: 2, then 4, then 5. Tags 1 and 3 are unmapped and go to the extension object if
        /// received.
        /// </summary>
        private int _seqNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"seqNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqNo
        {
            get => _seqNo;
            set => _seqNo = value;
        }

        private int _GiftPackId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GiftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GiftPackId
        {
            get => _GiftPackId;
            set => _GiftPackId = value;
        }

        /// <summary>
        /// A plain int whose values are not limited here. Zero is omitted from the wire, so a
        /// status of 0 cannot be told apart from no status.
        /// </summary>
        private int _PickUpStatus;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PickUpStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PickUpStatus
        {
            get => _PickUpStatus;
            set => _PickUpStatus = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
