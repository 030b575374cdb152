/*
 * Same shape as the preselection array, but for round records: two optional long timestamps at
 * tags 1 and 8, plus a readonly list of TrobotrankingRobotranking4Proto items created with the
 * object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingRobotranking4ProtoArray")]
    public class TrobotrankingRobotranking4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the DefaultValue and is not written. lastUpdateTime and lastUpdatedTime are
        /// separate fields with separate tags, and nothing here keeps them in step.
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
        /// Never null and cannot be replaced, so callers clear or add to this list in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingRobotranking4Proto> _trobotrankingRobotrankingItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingRobotranking4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"trobotrankingRobotrankingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingRobotranking4Proto> trobotrankingRobotrankingItems
        {
            get { return _trobotrankingRobotrankingItems; }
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
        /// Stays null until requested with createIfMissing true. It then holds undeclared fields
        /// read from a message so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
