/*
 * Carries three separate lists of IntLongMapEntry values, for items, currencies and equipment,
 * under tags 1, 2 and 3. It is the payload type of the compose reply's resultItem and the
 * decompose reply's dropedPack.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"DroppedPack")]
    [global::System.Serializable]
    public partial class DroppedPack : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// All three lists are readonly and created with the object, so a decoded pack never has
        /// null lists; a category with no entries is simply empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _itemList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> itemList => _itemList;

        /// <summary>
        /// Uses key 0x12 for each entry. Entries may arrive interleaved with other fields and are
        /// still appended to this list in the order read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _currencyList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        [global::ProtoBuf.ProtoMember(2, Name = @"currencyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> currencyList => _currencyList;

        /// <summary>
        /// Uses key 0x1A for each entry. Because the three lists share one element type, an entry
        /// placed in the wrong list still serializes without error.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _equipList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        [global::ProtoBuf.ProtoMember(3, Name = @"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> equipList => _equipList;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
