/*
 * Holds a list of backpack entries under tag 1 together with a 64-bit lastUpdatedTime under tag
 * 12.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackItemArray")]
    [global::System.Serializable]
    public partial class BackPackItemArray : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Never null. Each entry is written separately under key 0x0A, and an empty list
        /// contributes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _itemList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> itemList => _itemList;

        /// <summary>
        /// Tag 12 still fits a one-byte key, 0x60, since tags up to 15 do. Zero is omitted, so an
        /// unset time and an explicit zero look the same on the wire.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get => _lastUpdatedTime;
            set => _lastUpdatedTime = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
