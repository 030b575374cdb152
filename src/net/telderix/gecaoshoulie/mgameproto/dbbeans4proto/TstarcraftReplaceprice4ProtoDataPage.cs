/*
 * Carries one page of a paged query result: a nested array object plus total row count, page size
 * and page number, with protobuf-net reading and writing the tagged members.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TstarcraftReplaceprice4ProtoDataPage")]
    public class TstarcraftReplaceprice4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null; nothing here ever creates it.
        /// </summary>
        private TstarcraftReplaceprice4ProtoArray _tstarcraftReplacepriceArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// Holds fields met on reading that no member here maps to, so they can be written back
        /// unchanged.
        /// </summary>
        private IExtension extensionObject;

        public TstarcraftReplaceprice4ProtoDataPage() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tstarcraftReplacepriceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TstarcraftReplaceprice4ProtoArray tstarcraftReplacepriceArray
        {
            get { return _tstarcraftReplacepriceArray; }
            set { _tstarcraftReplacepriceArray = value; }
        }

        /// <summary>
        /// Tags 2 to 4 are required, so protobuf-net writes them even when zero; TwosComplement
        /// stores them as plain varints, so a negative value takes ten bytes.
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
