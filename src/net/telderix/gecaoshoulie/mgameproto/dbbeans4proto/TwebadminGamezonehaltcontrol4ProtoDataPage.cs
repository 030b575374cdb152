/*
 * Holds a reference to a zone record list plus three paging numbers: a total count, a page size
 * and a page number. The list reference starts as null, so callers must check it, or assign one,
 * before reading its items.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminGamezonehaltcontrol4ProtoDataPage")]
    public class TwebadminGamezonehaltcontrol4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TwebadminGamezonehaltcontrol4ProtoDataPage() {}
        
        private TwebadminGamezonehaltcontrol4ProtoArray _twebadminGamezonehaltcontrolArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"twebadminGamezonehaltcontrolArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminGamezonehaltcontrol4ProtoArray twebadminGamezonehaltcontrolArray
        {
            get { return _twebadminGamezonehaltcontrolArray; }
            set { _twebadminGamezonehaltcontrolArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// IsRequired makes protobuf-net write this field every time, even at 0, unlike the
        /// optional fields in the record classes that drop zeros. A reader therefore always gets an
        /// explicit value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        /// <summary>
        /// Nothing here checks that the three counts agree. For example, totalCount 45 with
        /// pageSize 10 spans five pages, but any pageNo is accepted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
