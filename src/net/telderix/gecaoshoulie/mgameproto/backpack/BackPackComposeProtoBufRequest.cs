/*
 * Defines the compose request with the same field layout as the buy request: item id under tag 1
 * and count under tag 2, both varints.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackComposeProtoBufRequest")]
    [global::System.Serializable]
    public partial class BackPackComposeProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Because the layout matches the buy request, bytes from one decode cleanly as the other;
        /// only the message type the caller picks tells them apart.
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
        /// Left off the wire when zero, so in that case no count field is sent at all.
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
