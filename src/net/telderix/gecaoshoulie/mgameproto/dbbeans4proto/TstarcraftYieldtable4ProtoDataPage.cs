/*
 * Carries one page of yield-table rows: the nested array wrapper plus total row count, page size
 * and page number, with protobuf-net handling the tagged members.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TstarcraftYieldtable4ProtoDataPage")]
    public class TstarcraftYieldtable4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null, unlike the list inside the wrapper, which always exists; nothing here
        /// creates it.
        /// </summary>
        private TstarcraftYieldtable4ProtoArray _tstarcraftYieldtableArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// Holds unknown fields met on reading so a later write puts them back.
        /// </summary>
        private IExtension extensionObject;

        public TstarcraftYieldtable4ProtoDataPage() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tstarcraftYieldtableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TstarcraftYieldtable4ProtoArray tstarcraftYieldtableArray
        {
            get { return _tstarcraftYieldtableArray; }
            set { _tstarcraftYieldtableArray = value; }
        }

        /// <summary>
        /// Required, like tags 3 and 4, so each is written even when zero; plain varint encoding
        /// makes a negative value take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }
}
