/*
 * Defines the convert reply: a repeated list of backpack entries under tag 2 and an object of the
 * convert request type under tag 199. Tag 1 is not mapped, so a field 1 in the payload lands in
 * the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackConvertItemProtoBufResponse")]
    [global::System.Serializable]
    public partial class BackPackConvertItemProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is created with the object and has no setter, so it is never null. protobuf-net
        /// appends decoded entries to it, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _backPackItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"backPackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> backPackItems => _backPackItems;

        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackConvertItemProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackConvertItemProtoBufRequest orgReqObj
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
