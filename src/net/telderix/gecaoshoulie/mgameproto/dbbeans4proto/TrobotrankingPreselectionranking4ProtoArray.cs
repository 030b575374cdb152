/*
 * Holds a list of preselection ranking records and two long timestamps as a protobuf-net message.
 * The timestamps use tags 1 and 8. The list is created with the object and has no setter, so
 * callers fill it in place.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingPreselectionranking4ProtoArray")]
    public class TrobotrankingPreselectionranking4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero matches the DefaultValue, so protobuf-net does not write a zero, and a reader that
        /// finds no tag 1 keeps this zero. A negative value in TwosComplement varint form always
        /// takes ten bytes.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly and created here, so the getter never returns null and every caller shares this
        /// one list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingPreselectionranking4Proto> _trobotrankingPreselectionrankingItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingPreselectionranking4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"trobotrankingPreselectionrankingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingPreselectionranking4Proto> trobotrankingPreselectionrankingItems
        {
            get { return _trobotrankingPreselectionrankingItems; }
        }
  
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true. protobuf-net
        /// keeps undeclared fields read from a message here so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
