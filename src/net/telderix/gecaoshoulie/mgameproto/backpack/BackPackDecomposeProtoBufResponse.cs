/*
 * Defines the decompose reply: a DroppedPack under tag 3 and an object of the decompose request
 * type under tag 199. Tags 1 and 2 are unmapped here, so any such fields go to the extension
 * object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackDecomposeProtoBufResponse")]
    [global::System.Serializable]
    public partial class BackPackDecomposeProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Key byte 0x1A marks this length-delimited field 3. If it is absent, dropedPack stays
        /// null, so null-check it before reading its lists.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _dropedPack;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dropedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack dropedPack
        {
            get => _dropedPack;
            set => _dropedPack = value;
        }

        /// <summary>
        /// Skipped on write while null, so a reply without it carries only the drop data.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackDecomposeProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackDecomposeProtoBufRequest orgReqObj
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
