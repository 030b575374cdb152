/*
 * Wraps one page of preselection ranking results: an array object, plus the total count, page size
 * and page number that place the page within the whole result. All three counters are required
 * fields. The array reference starts null until a caller assigns one.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrobotrankingPreselectionranking4ProtoDataPage")]
    public class TrobotrankingPreselectionranking4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null, so readers must check it before reaching the items list.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingPreselectionranking4ProtoArray _trobotrankingPreselectionrankingArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trobotrankingPreselectionrankingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrobotrankingPreselectionranking4ProtoArray trobotrankingPreselectionrankingArray
        {
            get { return _trobotrankingPreselectionrankingArray; }
            set { _trobotrankingPreselectionrankingArray = value; }
        }
  
        /// <summary>
        /// IsRequired with no DefaultValue means protobuf-net writes this field even when it is
        /// zero, so a page with totalCount 0 still carries tag 2 with value 0.
        /// </summary>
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
        private int _pageNo = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// The same lazy store for undeclared fields as in the array type, created only when asked
        /// for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
