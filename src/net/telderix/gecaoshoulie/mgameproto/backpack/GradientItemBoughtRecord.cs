/*
 * Holds purchase records as a list of IntLongMapEntry values under tag 1, along with an int
 * dayStamp under tag 2 and a 64-bit lastUpdatedTime under tag 12. The list is created with the
 * object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"GradientItemBoughtRecord")]
    [global::System.Serializable]
    public partial class GradientItemBoughtRecord : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A list rather than a dictionary, so nothing here merges or rejects duplicate entries;
        /// every decoded element is appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _itemList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> itemList => _itemList;

        /// <summary>
        /// Stored as a plain int varint under key 0x10 and omitted when zero; a negative value
        /// would take ten bytes.
        /// </summary>
        private int _dayStamp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dayStamp
        {
            get => _dayStamp;
            set => _dayStamp = value;
        }

        /// <summary>
        /// Shares tag 12 and type with BackPackItemArray.lastUpdatedTime, so the same time value
        /// encodes identically in both messages.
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
