/*
 * Holds a reference to a result-table list plus a total count, a page size and a page number. The
 * list starts as null, so callers must assign or check it before touching its items.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminMidresult4ProtoDataPage")]
    public class TwebadminMidresult4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TwebadminMidresult4ProtoDataPage() {}
        
        private TwebadminMidresult4ProtoArray _twebadminMidresultArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"twebadminMidresultArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminMidresult4ProtoArray twebadminMidresultArray
        {
            get { return _twebadminMidresultArray; }
            set { _twebadminMidresultArray = value; }
        }
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        /// <summary>
        /// Like the other two counts, this field is required, so it is written even when it is 0
        /// and a reader always sees a value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        /// <summary>
        /// Not checked against the other counts. For example, totalCount 45 with pageSize 10 fills
        /// five pages, yet any pageNo is accepted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Lazily created holder for tags this class does not declare, kept so they round-trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
