/*
 * One page of round records: an array reference plus required totalCount, pageSize and pageNo that
 * locate the page in the full result. Nothing here checks that the counters agree with the list
 * length or with each other.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingRobotranking4ProtoDataPage")]
    public class TrobotrankingRobotranking4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned. An empty page can still be sent by assigning an array whose list
        /// holds no items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingRobotranking4ProtoArray _trobotrankingRobotrankingArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotrankingRobotrankingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingRobotranking4ProtoArray trobotrankingRobotrankingArray
        {
            get { return _trobotrankingRobotrankingArray; }
            set { _trobotrankingRobotrankingArray = value; }
        }
  
        private int _totalCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// No range is enforced. Because the field is required, pageNo 0 is written like any other
        /// value rather than being left off.
        /// </summary>
        private int _pageNo = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Lazily created store for undeclared fields read from a message, kept so they survive
        /// being written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
