/*
 * Carries one page of rank-tier records: the record array plus totalCount, pageSize and pageNo,
 * which place the page within the whole result. It matches the active-reward page field for field,
 * so code that handles one handles both. The counts are required and always written; the array is
 * optional.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrankinggameDanreward4ProtoDataPage")]
    public class TrankinggameDanreward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned or filled by deserialization; a page read from input without field
        /// 100 leaves it null, so guard before reading its items.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameDanreward4ProtoArray _trankinggameDanrewardArray;
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"trankinggameDanrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameDanreward4ProtoArray trankinggameDanrewardArray
        {
            get { return _trankinggameDanrewardArray; }
            set { _trankinggameDanrewardArray = value; }
        }

        /// <summary>
        /// No relation among totalCount, pageSize and pageNo is checked. A pageSize of 0, or a
        /// pageNo past the end, is stored as given, so page-count arithmetic must guard against
        /// dividing by zero.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
