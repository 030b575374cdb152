/*
 * Defines the backpack list reply: all entries as repeated field 2 and an object of the list
 * request type under tag 199. Each entry is written with its own key 0x12 plus a length-prefixed
 * BackPackItemInfo.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackGetBackPackListProtoBufResponse")]
    [global::System.Serializable]
    public partial class BackPackGetBackPackListProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Getter-only and created up front, so it is never null. Decoding into an instance that
        /// already holds entries appends rather than replaces, so use a fresh object for each
        /// reply.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _backPackItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"backPackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> backPackItems => _backPackItems;

        /// <summary>
        /// Null unless tag 199 appears in the payload.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackGetBackPackListProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackGetBackPackListProtoBufRequest orgReqObj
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
