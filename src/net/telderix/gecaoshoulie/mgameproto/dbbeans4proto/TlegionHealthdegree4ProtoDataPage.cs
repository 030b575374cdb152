/*
 * Packs one page of health-degree records with its paging counters, in the same layout as the
 * donation page. The nested TlegionHealthdegree4ProtoArray travels at tag 1, and totalCount,
 * pageSize and pageNo follow at tags 2 to 4. All four are marked required, so zeros are still
 * written. Entries are reached through tlegionHealthdegreeArray.tlegionHealthdegreeItems.
 */
#pragma warning disable CS1591, CS0612, NV0002, NV0003
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"TlegionHealthdegree4ProtoDataPage")]
    public class TlegionHealthdegree4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and is filled only by a setter call or by deserialization, so code reading
        /// the page must check it first.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionHealthdegree4ProtoArray _tlegionHealthdegreeArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        public TlegionHealthdegree4ProtoDataPage() {}

        /// <summary>
        /// Same extension hook as the other records: unread fields are stored here and emitted
        /// again when the page is serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tlegionHealthdegreeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TlegionHealthdegree4ProtoArray tlegionHealthdegreeArray
        {
            get { return _tlegionHealthdegreeArray; }
            set { _tlegionHealthdegreeArray = value; }
        }
        /// <summary>
        /// The counters are stored exactly as given; this class does not say whether pageNo counts
        /// from 0 or 1, nor does it relate totalCount to pageSize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }
}
