/*
 * Defines the compose reply: a DroppedPack under tag 1 holding the resulting entries, plus an
 * object of the compose request type under tag 199.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackComposeProtoBufResponse")]
    [global::System.Serializable]
    public partial class BackPackComposeProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// An empty DroppedPack still serializes as key 0x0A followed by length 0. That decodes to
        /// a non-null object with three empty lists, unlike an absent field, which decodes to null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _resultItem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"resultItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack resultItem
        {
            get => _resultItem;
            set => _resultItem = value;
        }

        /// <summary>
        /// Its key takes two bytes because 199 is above the 15 tags that fit a one-byte key.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackComposeProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackComposeProtoBufRequest orgReqObj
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
